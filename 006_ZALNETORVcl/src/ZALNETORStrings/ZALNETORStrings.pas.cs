/*
 * Keeps a struct that carries a single TStrings reference, aList.
 */
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
namespace ZALNETOR.Vcl.ZALNETORStrings {
[StructLayout(LayoutKind.Auto)]
internal struct StringListLocals {
  public TStrings aList;
}
} // namespace ZALNETOR.Vcl.ZALNETORStrings
