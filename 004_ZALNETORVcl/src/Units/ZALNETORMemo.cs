/*
 * A unit class with no state: the static constructor calls Init once before first use, and Init
 * has an empty body, so neither triggers any work.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Messages = global::Borland.Vcl.Messages.Unit;
    using SysUtils = global::Borland.Vcl.SysUtils.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Graphics = global::Borland.Vcl.Graphics.Unit;
    using Controls = global::Borland.Vcl.Controls.Unit;
    using Forms = global::Borland.Vcl.Forms.Unit;
    using Dialogs = global::Borland.Vcl.Dialogs.Unit;
    public sealed class ZALNETORMemo
    {
        static ZALNETORMemo()
        {
            Init();
        }
        /// <summary>
        /// Public, so outside code may call it again; each call still does nothing.
        /// </summary>
        public static void Init()
        {
        }
    }
}
