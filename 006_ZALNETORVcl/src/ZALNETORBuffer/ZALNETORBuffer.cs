/*
 * Callback signatures for destroying a buffer item and for reporting an item's size through a ref
 * argument.
 */
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORBuffer
{
  public delegate void TLMDDestroyItemEvent(object Sender,object item);

  public delegate void TLMDGetItemSizeEvent(object Sender,object item,ref int size);
}
