namespace ZALNETOR.Vcl.ZALNETORTripleClick
{
    /// <summary>
    /// Stored in one byte. ctoOwner = 0 is the value of a field that was never set.
    /// </summary>
    public enum TLMDMouseSensitivity : byte
    {
        ctoOwner = 0,    /* TLMDMouseSensitivity */
        ctoWindows = 1    /* TLMDMouseSensitivity */
    }
}
