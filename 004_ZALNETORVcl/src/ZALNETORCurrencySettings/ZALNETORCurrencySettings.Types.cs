namespace ZALNETOR.Vcl.ZALNETORCurrencySettings
{
    /// <summary>
    /// cmSystem is 0, so an unassigned TLMDCurrencyMode means cmSystem.
    /// </summary>
    public enum TLMDCurrencyMode : byte
    {
        cmSystem = 0,
        cmUser = 1
    }
}
