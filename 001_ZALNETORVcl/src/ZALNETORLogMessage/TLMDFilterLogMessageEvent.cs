/*
 * Filter callback that hands its decision back through the by-reference AFiltered flag.
 */
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  public delegate void TLMDFilterLogMessageEvent(object Sender, TLMDLogMessage AMessage, ref bool AFiltered);
}
