namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXP
{
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Types;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Classes;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.CommCtrl;
    using ZALNETOR.Vcl.ZALNETORSysIn;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using ZALNETOR.Vcl.LMDRTLXConst;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORIniCtrl;
    using ZALNETOR.Vcl.LMDXPStyles;
    using ZALNETOR.Vcl.ZALNETORBaseEdit;
    using ZALNETOR.Vcl.ZALNETORDebugUnit;
    using ZALNETOR.Vcl.ZALNETORThemes;
    using ZALNETOR.Vcl.ZALNETORThemesMain;
    using ZALNETOR.Vcl.ZALNETORThemesGeneral;
    using ZALNETOR.Vcl.ZALNETORBaseLabel;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXPConsts;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXPTypes;
    using ZALNETOR.Vcl.ZALNETORThemesWindowsXPUtils;
    using ZALNETOR.Vcl.ZALNETORThemesGraphics;
    using ZALNETOR.Vcl.ZALNETORUnicode;

    using ZALNETOR.Vcl.ZALNETORTypes;

    /// <summary>Internal</summary>
    public class Unit
    {
        /// <summary>
        /// Empty initializer. This unit has no start-up state, even though it imports the shared
        /// theme units.
        /// </summary>
        public static void Init()
        {
        }
    } // ThemesWindowsXP
} // ZALNETORThemesWindowsXP
