namespace ZALNETOR.Vcl.ZALNETORShadowFill
{
    /// <summary>
    /// Stored in one byte. sfNone = 0 is the value of a field that was never set.
    /// </summary>
    public enum TLMDShadowFillStyle : byte
    {
        sfNone = 0,    /* TLMDShadowFillStyle */
        sfShadow = 1,    /* TLMDShadowFillStyle */
        sfFullShadow = 2    /* TLMDShadowFillStyle */
    }
}
