namespace ZALNETOR.Vcl.ZALNETORDateFormat
{
    /// <summary>
    /// dfShortSystem is 0, the value of an unassigned TLMDDateFormats field.
    /// </summary>
    public enum TLMDDateFormats : byte
    {
        dfShortSystem = 0,
        dfLongSystem = 1,
        dfCustom = 2
    }
}
