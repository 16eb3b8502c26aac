namespace ZALNETOR.Vcl.pZALNETORGradientEditorDlg
{
  /// <summary>
  /// The unit's start-up anchor: callers only ask for its type, so it declares no members.
  /// </summary>
  public class Unit
  {
  }
}
