/*
 * Notification callback that passes the sender and one log message to its handlers.
 */
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  public delegate void TLMDLogMessageNotify(object Sender, TLMDLogMessage ALogMessage);
}
