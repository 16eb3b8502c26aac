using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
  /// <summary>
  /// Define the event type.
  /// </summary>
  public delegate void TLMDHookEvent(object Sender,ref TMessage Message,ref bool Handled);
}
