///<exclude />
namespace ZALNETOR.Vcl.ZALNETORThemesGeneral
{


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
