/*
 * The static constructor calls av, whose body is empty, so initialization does nothing.
 */
namespace ZALNETOR.Vcl.ZALNETORLogWMCopyServer
{
  public class Unit
  {
    static Unit()
    {
      av();
    }

    public static void av()
    {
    }
  }
}
