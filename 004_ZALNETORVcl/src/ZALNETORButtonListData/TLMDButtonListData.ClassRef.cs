using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORButtonListData
{
public partial class TLMDButtonListData
{
  /// <summary>
  /// The class reference of TLMDButtonListData that the class-level helpers take as Self;
  /// ButtonListDataPrototype is the one callers pass.
  /// </summary>
  public partial class ButtonListClassRef : ClassRef
  {
    public static readonly ButtonListClassRef ButtonListDataPrototype = new ButtonListClassRef();
    public ButtonListClassRef()
    {
      FInstanceTypeHandle = typeof(TLMDButtonListData).TypeHandle;
    }
  }
}
}
