/*
 * Registers the TLMDLogDBSession class with ZALNETORLogManager when this type's static constructor
 * runs.
 */
namespace ZALNETOR.Vcl.ZALNETORLogDBSession
{
  public class Unit
  {
    static Unit()
    {
      at();
    }

    public static void at()
    {
      ZALNETOR.Vcl.ZALNETORLogMessage.Unit.ZALNETORLogManager.RegisterSessionClass(TLMDLogDBSession.MetaClass.Instance);
    }
  }
}
