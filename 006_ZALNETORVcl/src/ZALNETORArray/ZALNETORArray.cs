using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORArray
{
  /// <summary>
  /// The event handler for deleting objects
  /// </summary>
  public delegate void TLMDArrayDeleteEvent(object Sender,object Item);

  /// <summary>
  /// The event handler for sorting objects
  /// </summary>
  public delegate int TLMDArraySortCompare(object Item1,object Item2,object Cargo);
}
