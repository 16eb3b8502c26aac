/*
 * Declares an empty sealed class that has no members or behavior.
 */
namespace ZALNETOR.Vcl.Units
{
  public sealed class pLMDCEX
  {
  }
}
