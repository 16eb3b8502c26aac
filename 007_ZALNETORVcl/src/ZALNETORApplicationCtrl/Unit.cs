namespace ZALNETOR.Vcl.ZALNETORApplicationCtrl
{
  /// <summary>
  /// The unit's start-up anchor, written from its caller (the Register of _ZALNETOR_RegRtlX runs its
  /// class constructor): callers only ask for its type, so it declares no members.
  /// </summary>
  public class Unit
  {
  }
}
