namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  public enum TLMDLogMessageType : byte
  {
    mtControlMessage = 0,
    mtDataMessage = 1,
    mtFlowMessage = 2,
    mtWatchMessage = 3,
  }
}
