/*
 * Holds the two-byte DefaultState {2, 1}, which the static constructor builds once and shares
 * inside the assembly.
 */
using ms2xdelphi;
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;
using ZALNETOR.ClassLinks;

namespace ZALNETOR.Vcl.Units {
[StandardModule]
public sealed class ZALNETORFaceController {
    internal static byte[] DefaultState;

    static ZALNETORFaceController() {
        DefaultState = new byte[] {
          2, 1};
    }
}
} 
