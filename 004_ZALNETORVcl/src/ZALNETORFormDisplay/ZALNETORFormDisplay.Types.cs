namespace ZALNETOR.Vcl.ZALNETORFormDisplay
{
    /// <summary>
    /// The handler receives Message by reference, so it can change its fields before further
    /// processing.
    /// </summary>
    public delegate void TLMDFDMessageEvent(object Sender, ref Borland.Vcl.Messages.TMessage Message);
    /// <summary>
    /// Setting Cancel to true keeps the current form instead of switching to NewForm.
    /// </summary>
    public delegate void TLMDFormDisplayChangeEvent(object Sender, Borland.Vcl.Forms.TCustomForm NewForm, ref bool Cancel);
    public enum TLMDFormDisplayPosition : byte
    {
        fdpTopLeft = 0,
        fdpTopCenter = 1,
        fdpTopRight = 2,
        fdpCenterLeft = 3,
        fdpCenter = 4,
        fdpCenterRight = 5,
        fdpBottomLeft = 6,
        fdpBottomCenter = 7,
        fdpBottomRight = 8,
        fdpClient = 9
    }
}
