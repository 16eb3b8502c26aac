namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Classes = global::Borland.Vcl.Units.Classes;
    using Controls = global::Borland.Vcl.Units.Controls;
    using Types = global::Borland.Vcl.Units.Types;
    public sealed class ZALNETORMessageHint
    {
        /// <summary>
        /// Type initialization calls Init once, before the first member is used.
        /// </summary>
        static ZALNETORMessageHint()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
