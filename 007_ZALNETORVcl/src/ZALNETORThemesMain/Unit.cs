/*
 * Provides an Init method for this unit that performs no work.
 */
namespace ZALNETOR.Vcl.ZALNETORThemesMain
{

  /// <summary>Internal</summary>
  public class Unit {
    public static void Init()
    {
    }
  } // Unit
} // ZALNETORThemesMain
