using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;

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
namespace ZALNETOR.Vcl.ZALNETORShadowFill
{
    public enum TLMDShadowFillStyle : byte
    {
        sfNone = 0,    /* TLMDShadowFillStyle */
        sfShadow = 1,    /* TLMDShadowFillStyle */
        sfFullShadow = 2    /* TLMDShadowFillStyle */
    }
}
namespace ZALNETOR.Vcl.ZALNETORFormStyler
{
    /// <summary>
    /// Set type for TLMDFormStyleOption. Each flag equals 1 shifted left by the matching ordinal,
    /// so fsUseFontColor (ordinal 2) is 4. Adding or reordering an ordinal member means updating
    /// the flag value here too, or stored sets read back as the wrong options.
    /// </summary>
    [System.Serializable]
    [TSetElementType(typeof(TLMDFormStyleOption))]
    [System.FlagsAttribute]
    public enum TLMDFormStyleOptions : byte
    {
        fsAdjustRect = 1,    /* TLMDFormStyleOptions */
        fsUseDefaultFont = 2,    /* TLMDFormStyleOptions */
        fsUseFontColor = 4,    /* TLMDFormStyleOptions */
        fsInactiveGradient = 8,    /* TLMDFormStyleOptions */
        fsDrawCaptionEvent = 16,    /* TLMDFormStyleOptions */
        fsUseFormCaption = 32,    /* TLMDFormStyleOptions */
        fsCheckSystemGradient = 64    /* TLMDFormStyleOptions */
    }
    /// <summary>
    /// Element ordinals for TLMDFormStyleOptions. A byte-backed set holds at most eight members,
    /// ordinals 0 through 7, and this one already uses 0 through 6.
    /// </summary>
    public enum TLMDFormStyleOption : byte
    {
        fsAdjustRect = 0,    /* TLMDFormStyleOption */
        fsUseDefaultFont = 1,    /* TLMDFormStyleOption */
        fsUseFontColor = 2,    /* TLMDFormStyleOption */
        fsInactiveGradient = 3,    /* TLMDFormStyleOption */
        fsDrawCaptionEvent = 4,    /* TLMDFormStyleOption */
        fsUseFormCaption = 5,    /* TLMDFormStyleOption */
        fsCheckSystemGradient = 6    /* TLMDFormStyleOption */
    }
}
namespace ZALNETOR.Vcl.ZALNETORCurrencySettings
{
    public enum TLMDCurrencyMode : byte
    {
        cmSystem = 0,
        cmUser = 1
    }
}
namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
    public delegate void TLMDBrowseExecuteEvent(object Sender, ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlg bDlg);
}
    }
}
}
}
namespace ZALNETOR.Vcl.ZALNETORCustomGroupBox
{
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
namespace ZALNETOR.Vcl.ZALNETORDateFormat
{
    public enum TLMDDateFormats : byte
    {
        dfShortSystem = 0,
        dfLongSystem = 1,
        dfCustom = 2
    }
}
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
namespace ZALNETOR.Vcl.ZALNETORDrawEdge
{
    public enum TLMDDiagonalStyle : byte
    {
        dsEndBottomLeft = 0,
        dsEndBottomRight = 1,
        dsEndTopLeft = 2,
        dsEndTopRight = 3
    }
    public enum TLMDDrawEdgeStyle : byte
    {
        esEdge = 0,
        esDiagonal = 1,
        esStandard = 2
    }
}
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
    }
}
namespace ZALNETOR.Vcl.LMDSBar
{
    /// <summary>
    /// Saved background for a custom scroll bar. FSaveBack is a bitmap copy of the area behind it.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ScrollBarBackState
    {  /* Hidden record */
        public bool FBlackSpace;
        public Borland.Vcl.Graphics.TBitmap FSaveBack;
    }
    public enum TLMDBackStyle : byte
    {
        bsDefault = 0,
        bsUser = 1
    }
    public enum TLMDScrollBarKind : byte
    {
        skVertical = 0,
        skHorizontal = 1
    }
    public enum TLMDThumbMode : byte
    {
        tmFixed = 0,
        tmAuto = 1
    }
}
namespace ZALNETOR.Vcl.ZALNETORSplt
{
    public enum TLMDResizeButtonStyle : byte
    {
        rbsNoButton = 0,
        rbsGripOnly = 1,
        rbsGripWithArrows = 2,
        rbsFlatGripOnly = 3,
        rbsFlatGripWithArrows = 4
    }
    /// <summary>
    /// Set type for TLMDSplitterIniSaveOption, with flag = 1 &lt;&lt; ordinal. Note that the
    /// so-prefixed members follow the ss-prefixed ones, so soColor is 4 and soFont is 8.
    /// </summary>
    [System.Serializable]
    [TSetElementType(typeof(TLMDSplitterIniSaveOption))]
    [System.FlagsAttribute]
    public enum TLMDSplitterIniSaveOptions : byte
    {
        ssOrderVisible = 1,
        ssPosition = 2,
        soColor = 4,
        soFont = 8
    }
    public enum TLMDSplitterJump : byte
    {
        sjUpLeft = 0,
        sjDnRight = 1
    }
    public enum TLMDSplitterOrientation : byte
    {
        spHorzDown = 0,
        spHorzUp = 1,
        spVertRight = 2,
        spVertLeft = 3,
        spCross = 4
    }
    public enum TLMDSplitterIniSaveOption : byte
    {
        ssOrderVisible = 0,
        ssPosition = 1,
        soColor = 2,
        soFont = 3
    }
    public delegate void TLMDSplitterPanelEvent(object Sender, int BarIndex);
    /// <summary>
    /// Splitter hit-test scratch values, where Index is the bar found.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct SplitterHitInfo
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect bRect;
        public Borland.Vcl.Types.TRect aRect;
        public int w;
        public int x;
        public int y;
        public int Index;
    }
}
namespace ZALNETOR.Vcl.ZALNETORTrayIcon
{
    /// <summary>
    /// Flags keyed to TrayIconOption. The values match TLMDTrayIconOptions bit for bit.
    /// </summary>
    [TSetElementType(typeof(TrayIconOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TrayIconFlags : byte
    {
        tioAniRestoreIcon = 1,
        /// <summary>
        /// tioAniLoop repeats the animation instead of running it once.
        /// </summary>
        tioAniLoop = 2,
        tioDisableCloseButton = 4,
        tioShowMinimizedIcon = 8,
        tioRestoreOnDblClick = 16
    }
    /// <summary>
    /// Set type for TrayIconOption, with flag = 1 &lt;&lt; ordinal, so tioRestoreOnDblClick
    /// (ordinal 4) is 16.
    /// </summary>
    [TSetElementType(typeof(TrayIconOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDTrayIconOptions : byte
    {
        tioAniRestoreIcon = 1,
        tioAniLoop = 2,
        tioDisableCloseButton = 4,
        tioShowMinimizedIcon = 8,
        tioRestoreOnDblClick = 16
    }
    public enum TrayIconOption : byte
    {
        tioAniRestoreIcon = 0,
        tioAniLoop = 1,
        tioDisableCloseButton = 2,
        tioShowMinimizedIcon = 3,
        tioRestoreOnDblClick = 4
    }
}
