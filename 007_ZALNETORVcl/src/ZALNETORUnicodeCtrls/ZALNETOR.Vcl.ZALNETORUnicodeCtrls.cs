using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.ZALNETORUnicodeCtrls
{
  /// <summary>
  /// The unit's constants: the DrawText flags the wide label draws its caption with.
  /// </summary>
  public class Unit
  {
    /// <summary>DrawText's word-break flag, by WordWrap (false, true).</summary>
    public static readonly int[] WordWraps = { 0, 0x10 };
    /// <summary>DrawText's alignment flag, by TAlignment (left, right, center).</summary>
    public static readonly int[] Alignments = { 0x0, 0x2, 0x1 };
  }
}
