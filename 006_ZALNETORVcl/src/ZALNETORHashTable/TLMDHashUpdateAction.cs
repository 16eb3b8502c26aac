using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORHashTable
{
  /// <summary>
  /// Hash table update actions
  /// </summary>
  public enum TLMDHashUpdateAction : byte
  {
    /// <summary>
    /// Returned per entry during a rehash to decide its fate.
    /// </summary>
    uaDelete, // Delete no more used entry
    uaRehash, // Rehash more used entry
    uaNothing // Do nothing, ignores entry while performing a rehash
  };
}
