namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Messages = global::Borland.Vcl.Units.Messages;
    using SysUtils = global::Borland.Vcl.Units.SysUtils;
    using Classes = global::Borland.Vcl.Units.Classes;
    using Graphics = global::Borland.Vcl.Units.Graphics;
    using Controls = global::Borland.Vcl.Units.Controls;
    using Forms = global::Borland.Vcl.Units.Forms;
    using Dialogs = global::Borland.Vcl.Units.Dialogs;
    public sealed class ZALNETORMemo
    {
        /// <summary>
        /// The static constructor runs Init once, on first use of the type; Init stays public so it
        /// can be called again.
        /// </summary>
        static ZALNETORMemo()
        {
            Init();
        }
        /// <summary>
        /// Has no body, so calling it has no effect.
        /// </summary>
        public static void Init()
        {
        }
    }
}
