namespace ZALNETOR.Vcl.ZALNETORCustomProgress
{
    public enum TLMDProgressStyle : byte
    {
        pgBar = 0,
        pgSmallBar = 1,
        pgSmallBarColor = 2,
        pgOwnerDraw = 3,
        pgXPBar = 4
    }
    /// <summary>
    /// The handler may replace aColor for segment nr.
    /// </summary>
    public delegate void TLMDProgressColorEvent(object Sender, byte nr, ref Borland.Vcl.Graphics.TColor aColor);
    /// <summary>
    /// dest is the filled part, notDest the remaining part, and aRect the whole bar.
    /// </summary>
    public delegate void TLMDProgressPaintEvent(object Sender, Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect dest, Borland.Vcl.Types.TRect notDest, Borland.Vcl.Types.TRect aRect);
}
