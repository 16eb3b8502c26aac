namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPConsts
{
    using Borland.Delphi.System;
    using ZALNETOR.Vcl.LMDXPStyles;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXPTypes;

    /// <summary>Internal</summary>
    public class Unit
    {
        /// <summary>
        /// Empty initializer; no constants need run-time setup.
        /// </summary>
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPConsts
