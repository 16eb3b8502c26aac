namespace ZALNETOR.Vcl.ZALNETORCustomGroupBox
{
    /// <summary>
    /// Twelve positions, three per side: the side comes first in the name, then the placement along
    /// it.
    /// </summary>
    public enum TLMDGroupCaptionAlign : byte
    {
        gcaTopLeft = 0,
        gcaTopCenter = 1,
        gcaTopRight = 2,
        gcaLeftBottom = 3,
        gcaLeftCenter = 4,
        gcaLeftTop = 5,
        gcaBottomLeft = 6,
        gcaBottomCenter = 7,
        gcaBottomRight = 8,
        gcaRightTop = 9,
        gcaRightCenter = 10,
        gcaRightBottom = 11
    }
}
