namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Classes = global::Borland.Vcl.Units.Classes;
    using Forms = global::Borland.Vcl.Units.Forms;
    using SysUtils = global::Borland.Vcl.Units.SysUtils;
    using Dialogs = global::Borland.Vcl.Units.Dialogs;
    public sealed class ZALNETOROneInstance
    {
        /// <summary>
        /// A byte, so it holds 0 to 255 only.
        /// </summary>
        internal static byte ZALNETORInstanceCounter;
        static ZALNETOROneInstance()
        {
            Init();
        }
        public static void Init()
        {
            // A call after startup discards any count already held.
            ZALNETORInstanceCounter = 0;
        }
    }
}
