/*
 * Holds one shared native hint control reference, which starts out null.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
  public class Unit
  {
    internal static TLMDNativeHint GNativeHintControl = null;
  }
}
