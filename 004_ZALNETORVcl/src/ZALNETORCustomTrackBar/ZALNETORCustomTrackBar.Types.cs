using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORCustomTrackBar
{
    public enum TLMDThumbStyle : byte
    {
        tsStandard = 0,
        tsCustom = 1
    }
    public enum TLMDTickMarks : byte
    {
        tmBoth = 0,
        tmBottomRight = 1,
        tmTopLeft = 2
    }
    public enum TLMDTickStyle : byte
    {
        tsAuto = 0,
        tsOwnerDraw = 1,
        tsNone = 2
    }
    public enum TLMDTrackBarFocusStyle : byte
    {
        tbFocus = 0,
        tbInvisibleFocus = 1,
        tbNoFocus = 2
    }
    /// <summary>
    /// Theme drawing state for a track bar. partId and stateId are theme part and state
    /// identifiers.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct TrackBarThemeInfo
    {  /* Hidden record */
        public Borland.Vcl.Graphics.TBitmap TrackBarBitmap;
        public Borland.Vcl.Types.TRect bRect;
        public int partId;
        public int stateId;
        public Borland.Vcl.Types.TRect aRect;
    }
    /// <summary>
    /// Called per tick with its value and position when ticks are owner-drawn.
    /// </summary>
    public delegate void TLMDDrawTickEvent(object Sender, Borland.Vcl.Graphics.TCanvas aCanvas, int aValue, Borland.Vcl.Types.TPoint pos);
}
