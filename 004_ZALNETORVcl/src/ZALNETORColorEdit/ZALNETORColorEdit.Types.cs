namespace ZALNETOR.Vcl.ZALNETORColorEdit
{
    /// <summary>
    /// Explicit values 0 to 4 stay fixed even if members are reordered.
    /// </summary>
    public enum TLMDColorEditPaint : byte
    {
        ceText = 0,    /* TLMDColorEditPaint */
        ceColoredText = 1,    /* TLMDColorEditPaint */
        ceTextColor = 2,    /* TLMDColorEditPaint */
        ceColorText = 3,    /* TLMDColorEditPaint */
        ceColor = 4    /* TLMDColorEditPaint */
    }
}
