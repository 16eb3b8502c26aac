namespace ZALNETOR.Vcl.ZALNETORThemesGraphics
{
    using Borland.Delphi.System;
    using ZALNETOR.Vcl.ZALNETORGraphUtils;
    using Borland.Vcl.Types;
    using Borland.Vcl.Classes;
    using Borland.Vcl.SysUtils;
    using ZALNETOR.Vcl.ZALNETORSysIn;

  /// <summary>Internal</summary>
  public class Unit {
    /// <summary>
    /// Empty initializer; this unit needs no start-up work.
    /// </summary>
    public static void Init()
    {
    }
  } // Unit
} // ZALNETORThemesGraphics
