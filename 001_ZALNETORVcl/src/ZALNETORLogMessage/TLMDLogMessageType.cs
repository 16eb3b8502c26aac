namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  /// <summary>
  /// Backed by a byte, so values must stay within 0-255. The aliases share values, so a switch
  /// cannot list both names of a pair.
  /// </summary>
  public enum TLMDLogMessageType : byte
  {
    mtControlMessage = 0,
    mtDataMessage = 1,
    mtFlowMessage = 2,
    mtWatchMessage = 3,
    // The names the sessions send under: commands are control messages, values (and the data
    // set's comma text) are data messages, enter/leave and counters are flow messages.
    lmtComment = mtControlMessage,
    lmtValue = mtDataMessage,
    lmsCommaText = mtDataMessage,
    lmtEnterLeave = mtFlowMessage,
    lmtWatch = mtWatchMessage,
  }
}
