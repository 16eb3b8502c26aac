namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Graphics = global::Borland.Vcl.Units.Graphics;
    public sealed class LMDNImage
    {
        /// <summary>
        /// Type initialization calls Init, which is empty.
        /// </summary>
        static LMDNImage()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
