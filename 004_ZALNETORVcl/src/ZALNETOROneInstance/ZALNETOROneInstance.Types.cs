namespace ZALNETOR.Vcl.ZALNETOROneInstance
{
    /// <summary>
    /// Stored in one byte. oiActivateOnly = 0 is also the value of a field that was never set.
    /// </summary>
    public enum TLMDOneInstanceMode : byte
    {
        oiActivateOnly = 0,
        oiDefaultMessage = 1,
        oiCustom = 2
    }
}
