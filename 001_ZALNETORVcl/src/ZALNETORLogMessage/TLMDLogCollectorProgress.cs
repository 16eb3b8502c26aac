/*
 * Progress callback that passes the sender and two integers, a count and a current position.
 */
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  public delegate void TLMDLogCollectorProgress(object Sender, int ACount, int ACurrent);
}
