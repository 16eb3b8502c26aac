namespace ZALNETOR.Vcl.ZALNETORThemesMain
{
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Classes;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.LMDXPStyles;
    using ZALNETOR.Vcl.ZALNETORThemesGeneral;
    using Borland.Vcl.SysUtils;
    using ZALNETOR.Vcl.ZALNETORUnicode;

  /// <summary>Internal</summary>
  public class Unit {
    /// <summary>
    /// Empty initializer with no start-up state to prepare.
    /// </summary>
    public static void Init()
    {
    }
  } // Unit
} // ZALNETORThemesMain
