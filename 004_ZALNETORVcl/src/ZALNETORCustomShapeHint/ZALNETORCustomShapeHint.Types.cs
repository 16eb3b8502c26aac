namespace ZALNETOR.Vcl.ZALNETORCustomShapeHint
{
    /// <summary>
    /// Each nose shape is its plain shape plus 3, e.g. hsNoseRect 3 and hsRect 0.
    /// </summary>
    public enum TLMDHintStyle : byte
    {
        hsRect = 0,    /* TLMDHintStyle */
        hsRoundRect = 1,    /* TLMDHintStyle */
        hsEllipse = 2,    /* TLMDHintStyle */
        hsNoseRect = 3,    /* TLMDHintStyle */
        hsNoseRoundRect = 4,    /* TLMDHintStyle */
        hsNoseEllipse = 5    /* TLMDHintStyle */
    }
    /// <summary>
    /// Values 0 and 1 are above, 2 and 3 below; even values are Left.
    /// </summary>
    public enum TLMDHintPosition : byte
    {
        hpAboveLeft = 0,    /* TLMDHintPosition */
        hpAboveRight = 1,    /* TLMDHintPosition */
        hpBelowLeft = 2,    /* TLMDHintPosition */
        hpBelowRight = 3    /* TLMDHintPosition */
    }
}
