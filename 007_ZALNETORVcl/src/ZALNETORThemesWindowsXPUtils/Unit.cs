namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPUtils
{
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Graphics;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXPTypes;
    using Borland.Vcl.SysUtils;

    /// <summary>Internal</summary>
    public class Unit
    {
        /// <summary>
        /// Empty initializer with nothing to set up at start-up.
        /// </summary>
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPUtils
