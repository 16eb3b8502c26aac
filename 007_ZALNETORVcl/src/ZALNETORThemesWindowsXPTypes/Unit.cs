namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPTypes
{
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Classes;
    using ZALNETOR.Vcl.LMDXPStyles;

    /// <summary>Internal</summary>
    public class Unit
    {
        /// <summary>
        /// Empty initializer; this unit holds no state.
        /// </summary>
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPTypes
