namespace ZALNETOR.Vcl.ZALNETORCustomMemo
{
    public enum MemoFlags : byte
    {
        Default = 0
    }
    public enum TLMDMarginAlignment : byte
    {
        maLeft = 0,
        maRight = 1
    }
    public enum TLMDMemoScrollBarKind : byte
    {
        skHorizontal = 0,
        skVertical = 1,
        skBoth = 2,
        skAuto = 3,
        skNone = 4
    }
    /// <summary>
    /// firstChar and length give the span of text on the row being painted.
    /// </summary>
    public delegate void TLMDOnMarginRowPaint(object Sender, Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect aRect, int firstChar, int length);
}
