///<exclude />
namespace ZALNETOR.Vcl.ZALNETORThemesGeneral
{
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Types;
    using Borland.Vcl.Classes;
    using Borland.Vcl.SysUtils;
    using ZALNETOR.Vcl.ZALNETORDebugUnit;

using ZALNETOR.Vcl.ZALNETORTypes;

  /// <summary>Internal</summary>
  public class Unit {
    /// <summary>
    /// Empty initializer, kept as the start-up hook for this unit.
    /// </summary>
    public static void Init()
    {
    }
  } // Unit
} // ZALNETORThemesGeneral
