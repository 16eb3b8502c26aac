namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPParts
{
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXP;
    using ZALNETOR.Vcl.LMDXPStyles;
    using ZALNETOR.Vcl.ZALNETORThemes;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXPConsts;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXPTypes;
    using ZALNETOR.Vcl.ZALNETORThemesGeneral;

    /// <summary>Internal</summary>
    public class Unit
    {
        /// <summary>
        /// Empty initializer. The unit declares nothing that needs preparing when the program
        /// starts.
        /// </summary>
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPParts
