using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORList
{
  /// <summary>
  /// result is passed by value, so a handler cannot return a comparison through it.
  /// </summary>
  public delegate void TLMDCompareItemEvent(object Sender,int item1,int item2,int result);
}
