using System;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORArrayUtils
{
  /// <summary>
  /// Passed on to the access routine for expressing the desired operation
  /// </summary>
  public enum TLMDArrayOperation : byte
  {
    /// <summary>
    /// Every accessor returns an int; only compare and get-size results carry meaning per the
    /// comments below.
    /// </summary>
    aoAssign,      // assign left := right
    aoCompare,     // compare left with right
    aoSwap,        // swap left and right
    /// <summary>
    /// Left carries the new size; the right index is not used for the size operations.
    /// </summary>
    aoSetSize,     // SetSize Left 
    aoGetSize      // GetSize Left
  };
  
  /// <summary>
  /// The assign accessor function should move one item at the given index position from source to target.
  /// The Comparison accessor function should compare the two items directly, pointed to by the indices
  /// Idx1 and Idx2.
  /// The swap accessor function swaps the two items, pointed to by the indices Idx1 and Idx2.
  /// The set size accessor should set a new size for an array.
  /// The get size accessor returns the current size of the array.
  /// </summary>
  public delegate int TLMDArrayFunc(int AIdx1,int AIdx2,TLMDArrayOperation AOp);
}
