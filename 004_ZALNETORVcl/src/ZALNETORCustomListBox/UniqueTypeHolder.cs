/*
 * Empty subclass of TUniqueTypeModifier with a parameterless constructor.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomListBox
{
public class UniqueTypeHolder : Borland.Delphi.System.TUniqueTypeModifier
{
  public UniqueTypeHolder()
  {
  }
}
}
