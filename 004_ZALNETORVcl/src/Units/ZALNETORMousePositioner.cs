namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Messages = global::Borland.Vcl.Units.Messages;
    using Types = global::Borland.Vcl.Units.Types;
    using Classes = global::Borland.Vcl.Units.Classes;
    public sealed class ZALNETORMousePositioner
    {
        /// <summary>
        /// Runs Init on first use. Init is empty, so a repeated call changes nothing.
        /// </summary>
        static ZALNETORMousePositioner()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
