using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORList
{
  /// <summary>
  /// result is passed by reference, so a handler returns its comparison through it.
  /// </summary>
  public delegate void TLMDCompareItemEvent(object Sender,int item1,int item2,ref int result);
}
