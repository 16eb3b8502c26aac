namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Classes = global::Borland.Vcl.Units.Classes;
    using Controls = global::Borland.Vcl.Units.Controls;
    using Types = global::Borland.Vcl.Units.Types;
    using StdCtrls = global::Borland.Vcl.Units.StdCtrls;
    using Forms = global::Borland.Vcl.Units.Forms;
    public sealed class ZALNETORMouseBaseCtrl
    {
        /// <summary>
        /// The static constructor calls Init, whose empty body leaves this type with no shared
        /// state.
        /// </summary>
        static ZALNETORMouseBaseCtrl()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
