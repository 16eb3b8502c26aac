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
namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
    /// <summary>
    /// Working state for shape-hint drawing. The uint fields hold native region handles stored as
    /// unsigned 32-bit values.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeHintDrawState
    {  /* Hidden record */
        public Borland.Vcl.Graphics.TCanvas ACanvas;
        /// <summary>
        /// Native handles are kept as uint here, so they fit only in 32 bits.
        /// </summary>
        public uint LPntRgn;
        public ZALNETOR.Vcl.ZALNETORCustomShapeHint.TLMDHintPosition AHintPosition;
        public uint LRgnS;
        public uint LRgn;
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
namespace ZALNETOR.Vcl.ZALNETORCustomShapeHint
{
    public enum TLMDHintStyle : byte
    {
        hsRect = 0,    /* TLMDHintStyle */
        hsRoundRect = 1,    /* TLMDHintStyle */
        hsEllipse = 2,    /* TLMDHintStyle */
        hsNoseRect = 3,    /* TLMDHintStyle */
        hsNoseRoundRect = 4,    /* TLMDHintStyle */
        hsNoseEllipse = 5    /* TLMDHintStyle */
    }
    public enum TLMDHintPosition : byte
    {
        hpAboveLeft = 0,    /* TLMDHintPosition */
        hpAboveRight = 1,    /* TLMDHintPosition */
        hpBelowLeft = 2,    /* TLMDHintPosition */
        hpBelowRight = 3    /* TLMDHintPosition */
    }
}
namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
    /// <summary>
    /// Two corner coordinates, (x, y) and (x1, y1).
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapePoint
    {  /* Hidden record */
        public int x;
        public int y;
        public int x1;
        public int y1;
    }
    /// <summary>
    /// Geometry of a hint outline: its bounding rectangle, the arc start angle, and the start, end
    /// and text points.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeHintGeometry
    {  /* Hidden record */
        public Borland.Vcl.Types.TPoint StartPoint;
        public Borland.Vcl.Types.TRect aRect;
        public ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle StartAngle;
        public Borland.Vcl.Types.TPoint EndPoint;
        public Borland.Vcl.Types.TPoint TextPoint;
    }
    /// <summary>
    /// Hint bounds given as corners plus the start and end points.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ShapeHintBounds
    {  /* Hidden record */
        public int x;
        public int y;
        public int x1;
        public int y1;
        public Borland.Vcl.Types.TPoint StartPoint;
        public Borland.Vcl.Types.TPoint EndPoint;
    }
}
namespace ZALNETOR.Vcl.LMDSBtn
{
    /// <summary>
    /// index identifies which custom button was clicked.
    /// </summary>
    public delegate void TLMDOnCustomBtnClick(object Sender, int index);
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
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicButton
{
    /// <summary>
    /// A pair of rectangles passed around together while drawing a button.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct RectPair
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect aRect;
        public Borland.Vcl.Types.TRect bRect;
    }
    /// <summary>
    /// Result of hit-testing the cursor against a button. NewState is the state to apply, and
    /// NoChange records whether the state stays as it is.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct HitTestState
    {  /* Hidden record */
        public ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState NewState;
        public Borland.Vcl.Types.TPoint CursorPos;
        public Borland.Vcl.Types.TRect TempRect;
        public bool InRect;
        public bool NoChange;
    }
}
namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
    public delegate void TLMDBrowseExecuteEvent(object Sender, ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlg bDlg);
}
namespace ZALNETOR.Vcl.ZALNETORButtonListData
{
    public enum TLMDButtonListMode : byte
    {
        blCheckBox = 0,
        blCheckBox3State = 1,
        blRadioButton = 2
    }
}
namespace ZALNETOR.Vcl.ZALNETORButtonPanel
{
    /// <summary>
    /// Btn is the index of SendBtn within the panel.
    /// </summary>
    public delegate void TLMDBtnClickEvent(object Sender, object SendBtn, int Btn);
}
namespace ZALNETOR.Vcl.ZALNETORCaption
{
    public enum CaptionStyle : byte
    {
        Default = 0
    }
}
namespace ZALNETOR.Vcl.ZALNETORCheckGroupButton
{
    public enum CheckGroupFlags : byte
    {
        Default = 0
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomButtonGroup
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ButtonGroupState
    {  /* Hidden record */
        public object Sender;
    }
    /// <summary>
    /// ButtonIndex is the index of the clicked child button.
    /// </summary>
    public delegate void TLMDChildBtnClick(object Sender, int ButtonIndex);
    public enum TLMDChildHelpContextID : byte
    {
        ciDefault = 0,
        ciSameAsParent = 1,
        ciAutoNumbered = 2
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomCheckBox
{
    [StructLayout(LayoutKind.Auto)]
    internal struct CheckBoxDrawState
    {  /* Hidden record */
        public Borland.Vcl.Graphics.TCanvas tmpCanvas;
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomCheckListDlg
{
    public enum CheckListBoxDlgOption : byte
    {
        cloRadioButtons = 0,
        cloHideBox = 1,
        cloCheckButtons = 2,
        cloSelectByClick = 3,
        cloSpeedBtnFlat = 4,
        cloUseResetButton = 5
    }
    /// <summary>
    /// Set type for CheckListBoxDlgOption; each flag is 1 shifted left by the element ordinal. For
    /// example, cloSelectByClick has ordinal 3, so its flag is 8.
    /// </summary>
    [TSetElementType(typeof(CheckListBoxDlgOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDCheckListBoxDlgOptions : byte
    {
        cloRadioButtons = 1,
        cloHideBox = 2,
        cloCheckButtons = 4,
        cloSelectByClick = 8,
        cloSpeedBtnFlat = 16,
        cloUseResetButton = 32
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomColorComboBox
{
    public enum TLMDColorCBStyle : byte
    {
        csColor = 0,
        csText = 1,
        csColorText = 2,
        csColor3DText = 3
    }
    public enum TLMDColorCBOption : byte
    {
        coDefaultColors = 0,
        coSystemColors = 1,
        coCustomColors = 2,
        coAllowAnyColor = 3,
        coAllowDialog = 4
    }
    /// <summary>
    /// Set type for TLMDColorCBOption, with flag = 1 &lt;&lt; ordinal. For example, coDefaultColors
    /// plus coAllowDialog is 1 | 16 = 17.
    /// </summary>
    [TSetElementType(typeof(TLMDColorCBOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDColorCBOptions : byte
    {
        coDefaultColors = 1,
        coSystemColors = 2,
        coCustomColors = 4,
        coAllowAnyColor = 8,
        coAllowDialog = 16
    }
    /// <summary>
    /// Raised with the dialog before it is shown, so its settings can be changed.
    /// </summary>
    public delegate void TLMDOnColorDialogEvent(object Sender, Borland.Vcl.Dialogs.TColorDialog ColorDialog);
}
namespace ZALNETOR.Vcl.ZALNETORCustomExtCombo
{
    /// <summary>
    /// The handler clears AllowDrop to stop the list from dropping down.
    /// </summary>
    public delegate void TLMDAllowDropEvent(object Sender, ref bool AllowDrop);
    public enum TLMDDropDownStyle : byte
    {
        csDropDown = 0,
        csDropDownList = 1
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
namespace ZALNETOR.Vcl.ZALNETORCustomImageListBox
{
    public enum TLMDImageBoxOption : byte
    {
        lboImageListOrder = 0,
        lboCheckImageNr = 1,
        lboCalcHeight = 2,
        lboTransparentImages = 3
    }
    /// <summary>
    /// Set type for TLMDImageBoxOption, with flag = 1 &lt;&lt; ordinal, so lboCalcHeight (ordinal
    /// 2) is 4.
    /// </summary>
    [TSetElementType(typeof(TLMDImageBoxOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDImageBoxOptions : byte
    {
        lboImageListOrder = 1,
        lboCheckImageNr = 2,
        lboCalcHeight = 4,
        lboTransparentImages = 8
    }
}
namespace ZALNETOR.Vcl.ZALNETORCustomListBox
{
    public enum ListBoxEditOption : byte
    {
        lboAllowDelete = 0,
        lboAllowEdit = 1,
        lboAllowInsert = 2,
        lboNo3DFrame = 3,
        lboSelectText = 4
    }
    /// <summary>
    /// Set type for ListBoxEditOption, with flag = 1 &lt;&lt; ordinal. Allowing delete and edit
    /// together gives 1 | 2 = 3.
    /// </summary>
    [TSetElementType(typeof(ListBoxEditOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDListBoxEditOptions : byte
    {
        lboAllowDelete = 1,
        lboAllowEdit = 2,
        lboAllowInsert = 4,
        lboNo3DFrame = 8,
        lboSelectText = 16
    }
    public enum TLMDListBoxLargeTextOptions : byte
    {
        lbltNone = 0,
        lbltEndEllipsis = 1,
        lbltPathEllipsis = 2,
        lbltHorzScrollBar = 3,
        lbltShowHint = 4
    }
    public delegate void TLMDListBoxEditChangeEvent(object Sender, int Index);
    /// <summary>
    /// The handler may change Height, the measured height for item Index.
    /// </summary>
    public delegate void TLMDListBoxEditMeasureEvent(object Sender, int Index, ref int Height);
    /// <summary>
    /// Setting Cancel to true stops the item editor from showing for Index.
    /// </summary>
    public delegate void TLMDListBoxEditShowEvent(object Sender, int Index, ref bool Cancel);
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
namespace ZALNETOR.Vcl.ZALNETORCustomSpeedButton
{
    [StructLayout(LayoutKind.Auto)]
    internal struct SpeedButtonRects
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect aRect;
        public Borland.Vcl.Types.TRect bRect;
        public byte ThumbIndex;
    }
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
namespace ZALNETOR.Vcl.ZALNETORFontComboBox
{
    public enum TLMDFontCBOption : byte
    {
        foPrinterFonts = 0,
        foScreenFonts = 1,
        foTrueTypeOnly = 2,
        foDisplayFont = 3,
        foDisplaySymbol = 4,
        foDisplaySelectedFont = 5
    }
    public enum TLMDFontComboExampleAlign : byte
    {
        eaComboBox = 0,
        eaDropDownList = 1
    }
    public interface IFontChangingControl
    {
        void SetFontChange(Borland.Vcl.Classes.TNotifyEvent AEvent);
    }
    /// <summary>
    /// Set type for TLMDFontCBOption, with flag = 1 &lt;&lt; ordinal, so foDisplaySelectedFont
    /// (ordinal 5) is 32.
    /// </summary>
    [TSetElementType(typeof(TLMDFontCBOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDFontCBOptions : byte
    {
        foPrinterFonts = 1,
        foScreenFonts = 2,
        /// <summary>
        /// foTrueTypeOnly filters the list to TrueType fonts.
        /// </summary>
        foTrueTypeOnly = 4,
        foDisplayFont = 8,
        foDisplaySymbol = 16,
        foDisplaySelectedFont = 32
    }
}
namespace ZALNETOR.Vcl.ZALNETORFontListBox
{
    public enum TLMDFontListExampleAlign : byte
    {
        eaListRightTop = 0,
        eaMousePos = 1,
        eaRow = 2
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct FontListDeviceContext
    {  /* Hidden record */
        public uint DC;
    }
}
namespace ZALNETOR.Vcl.ZALNETORFontSizeComboBox
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FontSizeDeviceContext
    {  /* Hidden record */
        public uint DC;
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct FontSizeComboHolder
    {  /* Hidden record */
        public TLMDFontSizeComboBox FontSizeComboBox;
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct FontSizeMeasureContext
    {  /* Hidden record */
        public uint DC;
    }
}
namespace ZALNETOR.Vcl.ZALNETORListBox
{
    public enum TLMDLBGridLines : byte
    {
        glNone = 0,
        glHorizontal = 1,
        glVertical = 2,
        glBoth = 3
    }
    /// <summary>
    /// Handlers write the ordering into result, a signed byte: negative, zero or positive compares
    /// s1 against s2.
    /// </summary>
    public delegate void TLMDLBCompareItemEvent(object Sender, string s1, string s2, ref sbyte result);
    /// <summary>
    /// The handler may change the background through bColor and adjust aFont in place for line
    /// Index.
    /// </summary>
    public delegate void TLMDLBGetLineSettingsEvent(object Sender, int Index, Borland.Vcl.Windows.TOwnerDrawState State, ref Borland.Vcl.Graphics.TColor bColor, Borland.Vcl.Graphics.TFont aFont);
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
namespace ZALNETOR.Vcl.ZALNETORPrinterComboBox
{
    /// <summary>
    /// Set type for TLMDPrinterCBOption, with flag = 1 &lt;&lt; ordinal.
    /// </summary>
    [TSetElementType(typeof(TLMDPrinterCBOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDPrinterCBOptions : byte
    {
        poDisplaySymbol = 1,
        poActivatePrinter = 2,
        poStartWithActive = 4
    }
    public enum TLMDPrinterCBOption : byte
    {
        poDisplaySymbol = 0,
        poActivatePrinter = 1,
        poStartWithActive = 2
    }
}
namespace ZALNETOR.Vcl.ZALNETORRadioButton
{
    [StructLayout(LayoutKind.Auto)]
    internal struct RadioButtonDrawState
    {  /* Hidden record */
        public Borland.Vcl.Graphics.TCanvas tmpCanvas;
    }
}
namespace ZALNETOR.Vcl.ZALNETORRadioGroupButton
{
    public enum RadioGroupFlags : byte
    {
        Default = 0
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
