namespace ZALNETOR.Vcl.ZALNETORBaseLabel
{
  /// <summary>
  /// The base label unit's start-up anchor (part 007 has none): callers only ask for its type, so it declares no members.
  /// </summary>
  public partial class Unit
  {
  }
}
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicControl
{
  /// <summary>
  /// The base graphic control unit's start-up anchor (part 007 has none): callers only ask for its type, so it declares no members.
  /// </summary>
  public partial class Unit
  {
  }
}
