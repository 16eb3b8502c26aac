using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORBinaryTree
{
  /// <summary>
  /// Adding item type
  /// </summary>
  public enum TLMDBinaryTreeAddType : byte
  {
    /// <summary>
    /// Selects on which side of a node a new item is attached.
    /// </summary>
    adtLeft,    
    adtRight
  };
}
