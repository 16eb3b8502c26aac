namespace ZALNETOR.Vcl.ZALNETORMouseBaseCtrl
{
    /// <summary>
    /// Stored in one byte, and the numbers are fixed. Keep each member's value when reordering or
    /// adding members.
    /// </summary>
    public enum TLMDMousePosStyle : byte
    {
        mpDefaultButton = 0,    /* TLMDMousePosStyle */
        mpControl = 1,    /* TLMDMousePosStyle */
        mpClientArea = 2    /* TLMDMousePosStyle */
    }
}
