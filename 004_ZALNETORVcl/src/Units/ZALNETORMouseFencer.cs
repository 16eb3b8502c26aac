namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Messages = global::Borland.Vcl.Units.Messages;
    using Types = global::Borland.Vcl.Units.Types;
    using Classes = global::Borland.Vcl.Units.Classes;
    public sealed class ZALNETORMouseFencer
    {
        /// <summary>
        /// Runs Init on first use. Init is empty, so this type starts with no state.
        /// </summary>
        static ZALNETORMouseFencer()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
