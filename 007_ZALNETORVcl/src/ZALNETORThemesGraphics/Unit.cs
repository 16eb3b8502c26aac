/*
 * Holds this unit's Init, which has an empty body.
 */
namespace ZALNETOR.Vcl.ZALNETORThemesGraphics
{

  /// <summary>Internal</summary>
  public class Unit {
    public static void Init()
    {
    }
  } // Unit
} // ZALNETORThemesGraphics
