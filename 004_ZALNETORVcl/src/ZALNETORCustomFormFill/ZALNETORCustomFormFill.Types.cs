namespace ZALNETOR.Vcl.ZALNETORCustomFormFill
{
    public delegate void TLMDPaintEvent(object Sender, Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect Dest);
    /// <summary>
    /// pcNone disables custom painting, and pcOwnerDraw hands painting to the event.
    /// </summary>
    public enum TLMDPaintMode : byte
    {
        pcNone = 0,    /* TLMDPaintMode */
        pcControl = 1,    /* TLMDPaintMode */
        pcOwnerDraw = 2    /* TLMDPaintMode */
    }
}
