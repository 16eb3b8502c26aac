using System.Runtime.InteropServices;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORPageControl
{
    /// <summary>
    /// Flags keyed to TabOptionFlags. The values match TLMDTabOptions bit for bit, so a value
    /// converts between the two types unchanged.
    /// </summary>
    [TSetElementType(typeof(TabOptionFlags))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TabOptionMask : byte
    {
        toCloseButton = 1,
        toNoTabIfEmpty = 2,
        toShowBorder = 4,
        toShowFocusRect = 8,
        toMouseWheelSupport = 16,
        toShowAccelChar = 32
    }
    public enum TabOptionFlags : byte
    {
        toCloseButton = 0,
        toNoTabIfEmpty = 1,
        toShowBorder = 2,
        toShowFocusRect = 3,
        toMouseWheelSupport = 4,
        toShowAccelChar = 5
    }
    /// <summary>
    /// Set type for TabOptionFlags, with flag = 1 &lt;&lt; ordinal, so toMouseWheelSupport (ordinal
    /// 4) is 16.
    /// </summary>
    [TSetElementType(typeof(TabOptionFlags))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDTabOptions : byte
    {
        toCloseButton = 1,
        toNoTabIfEmpty = 2,
        toShowBorder = 4,
        toShowFocusRect = 8,
        toMouseWheelSupport = 16,
        toShowAccelChar = 32
    }
    public enum TLMDTabButtonKind : byte
    {
        tbkNone = 0,
        tbkClose = 1,
        tbkScrollLeft = 2,
        tbkScrollRight = 3,
        tbkTab = 4
    }
    public enum TLMDTabStyle : byte
    {
        tsTabs = 0,
        tsButtons = 1,
        tsFlatButtons = 2,
        tsSquareTabs = 3,
        tsNetTabs = 4
    }
    public delegate void TLMDDrawTabEvent(TLMDCustomTabControl Control, int TabIndex, Borland.Vcl.Types.TRect Rect, bool Active);
    /// <summary>
    /// Setting Cancel to true vetoes the change to NewPage.
    /// </summary>
    public delegate void TLMDPageChangeEvent(object Sender, TLMDTabSheet NewPage, ref bool Cancel);
    /// <summary>
    /// Setting Cancel to true keeps Page open.
    /// </summary>
    public delegate void TLMDPageCloseEvent(object Sender, TLMDTabSheet Page, ref bool Cancel); // (Sender: TObject; Page: TLMDTabSheet; var Cancel: Boolean) of Object;
    /// <summary>
    /// The handler may override the color used for tab TabIndex.
    /// </summary>
    public delegate void TLMDTabGetColorEvent(object Sender, int TabIndex, ref Borland.Vcl.Graphics.TColor iColor);
    /// <summary>
    /// The handler may disable tab TabIndex by clearing iEnabled.
    /// </summary>
    public delegate void TLMDTabGetEnabledEvent(object Sender, int TabIndex, ref bool iEnabled);
    /// <summary>
    /// Scratch state for tab layout: horz selects orientation, X and Y are running positions, and
    /// cRow is the current row.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct TabLayoutState
    {  /* Hidden record */
        public bool horz;
        public int Y;
        public int linefeed;
        public int X;
        public int cRow;
        public int ifiR;
        public int i;
        public int rc;
        public int maxWidth;
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct TabHitResult
    {  /* Hidden record */
        public int Result;
    }
    /// <summary>
    /// A tab-area button of the given Kind and its rectangle.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct TabButtonInfo
    {  /* Hidden record */
        public TLMDTabButtonKind Kind;
        public Borland.Vcl.Types.TRect aRect;
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct TabRectHolder
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect bRect;
    }
    /// <summary>
    /// Paint state per tab. UseXpTheme switches drawing to the theme engine.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct TabPaintState
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect ClipRect;
        public bool UseXpTheme;
        public Borland.Vcl.Types.TRect tabRect;
    }
}
