/*
 * Declares shared types for a family of Delphi-style VCL controls: one interface, event delegates
 * and byte-backed enums. Each type carries a TUnitName attribute naming the unit it belongs to.
 * Many enums come in pairs. A singular enum numbers its elements 0, 1, 2 and so on. A plural
 * [Flags] enum, marked with TSetElementType pointing back to the singular one, gives element n the
 * value 1 << n, so a set is a bit mask over the elements. Delegates with ref parameters let a
 * handler write back a value that the raising code reads after the call; none of these types hold
 * state or logic.
 */
#pragma warning disable 1634, 1691
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Implementers take a TNotifyEvent through SetFontChange. The interface has only this setter,
    /// so nothing here reads the stored handler back.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORFontComboBox")]
    public interface IFontChangingControl
    {
        void SetFontChange(TNotifyEvent AEvent);
    }

    /// <summary>
    /// AllowDrop is passed by reference, so whatever the handler assigns is what the caller sees
    /// after the call. A handler that never assigns it leaves the caller's prior value in place.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomExtCombo")]
    public delegate void TLMDAllowDropEvent(object Sender, ref bool AllowDrop);

    /// <summary>
    /// addText, add and addTo are all by reference, so one handler can rewrite the text, change
    /// whether it is added, and pick the target source. editControl is passed by value and
    /// identifies the edit in question.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
    public delegate void TLMDAutoCompleteAddEvent(object Sender, TLMDBaseEdit editControl, ref string addText, ref bool add, ref TLMDAutoCompleteSource addTo);

    [TUnitName("ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
    public enum TLMDAutoCompleteAddOn : byte
    {
        aaControlExit = 0,
        aaControlReturn = 1,
    }

    /// <summary>
    /// Set form of TLMDAutoCompleteAddOn: each member is 1 shifted left by the element's ordinal.
    /// aaControlReturn (ordinal 1) becomes 2, and a set holding both elements is 1 | 2 = 3.
    /// </summary>
    [Serializable]
    [Flags]
    [TSetElementType(typeof(TLMDAutoCompleteAddOn))]
    [TUnitName("ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
    public enum TLMDAutoCompleteAddOns : byte
    {
        aaControlExit = 1,
        aaControlReturn = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
    public enum TLMDAutoCompleteMode : byte
    {
        amText = 0,
        amPopup = 1,
    }

    /// <summary>
    /// The same mapping applies here: amText (ordinal 0) becomes 1 and amPopup (ordinal 1) becomes
    /// 2. Both together give 3, and the empty set is 0.
    /// </summary>
    [Serializable]
    [TSetElementType(typeof(TLMDAutoCompleteMode))]
    [TUnitName("ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
    [Flags]
    public enum TLMDAutoCompleteModes : byte
    {
        amText = 1,
        amPopup = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
    public enum TLMDAutoCompleteSource : byte
    {
        asStringList = 0,
    }

    /// <summary>
    /// With only asStringList (ordinal 0, bit 1), this set can be either empty (0) or hold that one
    /// element (1).
    /// </summary>
    [Serializable]
    [Flags]
    [TSetElementType(typeof(TLMDAutoCompleteSource))]
    [TUnitName("ZALNETOR.Vcl.ZALNETOREditAutoComplete")]
    public enum TLMDAutoCompleteSources : byte
    {
        asStringList = 1,
    }

    [TUnitName("ZALNETOR.Vcl.LMDSBar")]
    public enum TLMDBackStyle : byte
    {
        bsDefault = 0,
        bsUser = 1,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORBrowseEdit")]
    public delegate void TLMDBrowseExecuteEvent(object Sender, TLMDBrowseDlg bDlg);

    [TUnitName("ZALNETOR.Vcl.ZALNETORButtonPanel")]
    public delegate void TLMDBtnClickEvent(object Sender, object SendBtn, int Btn);

    [TUnitName("ZALNETOR.Vcl.ZALNETORButtonListData")]
    public enum TLMDButtonListMode : byte
    {
        blCheckBox = 0,
        blCheckBox3State = 1,
        blRadioButton = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORSpinButton")]
    public enum TLMDButtonPartState : byte
    {
        bpsNormal = 0,
        bpsHot = 1,
        bpsPressed = 2,
        bpsDisabled = 3,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCaret")]
    public enum TLMDCaretBitmap : byte
    {
        cbBmpSize = 0,
        cbTile = 1,
        cbStretch = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCaret")]
    public enum TLMDCaretStyles : byte
    {
        csDefault = 0,
        csBlock = 1,
        csUnder = 2,
        csOver = 3,
        csBitmap = 4,
        csUnderBlock = 5,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomCheckListDlg")]
    public enum TLMDCheckListBoxDlgOption : byte
    {
        cloRadioButtons = 0,
        cloHideBox = 1,
        cloCheckButtons = 2,
        cloSelectByClick = 3,
        cloSpeedBtnFlat = 4,
        cloUseResetButton = 5,
    }

    /// <summary>
    /// cloUseResetButton has ordinal 5, so its bit is 1 &lt;&lt; 5 = 32. All six options together
    /// give 63, which fits in the byte base type.
    /// </summary>
    [Serializable]
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomCheckListDlg")]
    [Flags]
    [TSetElementType(typeof(TLMDCheckListBoxDlgOption))]
    public enum TLMDCheckListBoxDlgOptions : byte
    {
        cloRadioButtons = 1,
        cloHideBox = 2,
        cloCheckButtons = 4,
        cloSelectByClick = 8,
        cloSpeedBtnFlat = 16,
        cloUseResetButton = 32,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomButtonGroup")]
    public delegate void TLMDChildBtnClick(object Sender, int ButtonIndex);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomButtonGroup")]
    public enum TLMDChildHelpContextID : byte
    {
        ciDefault = 0,
        ciSameAsParent = 1,
        ciAutoNumbered = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomColorComboBox")]
    public enum TLMDColorCBOption : byte
    {
        coDefaultColors = 0,
        coSystemColors = 1,
        coCustomColors = 2,
        coAllowAnyColor = 3,
        coAllowDialog = 4,
    }

    /// <summary>
    /// Bits follow TLMDColorCBOption ordinals 0 to 4. For example, coDefaultColors | coAllowDialog
    /// is 1 | 16 = 17.
    /// </summary>
    [Serializable]
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomColorComboBox")]
    [Flags]
    [TSetElementType(typeof(TLMDColorCBOption))]
    public enum TLMDColorCBOptions : byte
    {
        coDefaultColors = 1,
        coSystemColors = 2,
        coCustomColors = 4,
        coAllowAnyColor = 8,
        coAllowDialog = 16,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomColorComboBox")]
    public enum TLMDColorCBStyle : byte
    {
        csColor = 0,
        csText = 1,
        csColorText = 2,
        csColor3DText = 3,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORColorEdit")]
    public enum TLMDColorEditPaint : byte
    {
        ceText = 0,
        ceColoredText = 1,
        ceTextColor = 2,
        ceColorText = 3,
        ceColor = 4,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCurrencySettings")]
    public enum TLMDCurrencyMode : byte
    {
        cmSystem = 0,
        cmUser = 1,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORDateFormat")]
    public enum TLMDDateFormats : byte
    {
        dfShortSystem = 0,
        dfLongSystem = 1,
        dfCustom = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORDrawEdge")]
    public enum TLMDDiagonalStyle : byte
    {
        dsEndBottomLeft = 0,
        dsEndBottomRight = 1,
        dsEndTopLeft = 2,
        dsEndTopRight = 3,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORDrawEdge")]
    public enum TLMDDrawEdgeStyle : byte
    {
        esEdge = 0,
        esDiagonal = 1,
        esStandard = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORPageControl")]
    public delegate void TLMDDrawTabEvent(TLMDCustomTabControl Control, int TabIndex, TRect Rect, bool Active);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomTrackBar")]
    public delegate void TLMDDrawTickEvent(object Sender, TCanvas aCanvas, int aValue, TPoint pos);

    /// <summary>
    /// Member names such as csDropDown are scoped to this enum, so the cs prefix shared with
    /// TLMDColorCBStyle and TLMDCaretStyles causes no clash. Code must qualify them, as in
    /// TLMDDropDownStyle.csDropDown.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomExtCombo")]
    public enum TLMDDropDownStyle : byte
    {
        csDropDown = 0,
        csDropDownList = 1,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORBaseEdit")]
    public enum TLMDEditOption : byte
    {
        eoNarrowHeight = 0,
        eoSuppressDefaultMenu = 1,
    }

    /// <summary>
    /// eoNarrowHeight (ordinal 0) maps to 1 and eoSuppressDefaultMenu (ordinal 1) maps to 2.
    /// </summary>
    [Serializable]
    [TSetElementType(typeof(TLMDEditOption))]
    [Flags]
    [TUnitName("ZALNETOR.Vcl.ZALNETORBaseEdit")]
    public enum TLMDEditOptions : byte
    {
        eoNarrowHeight = 1,
        eoSuppressDefaultMenu = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORSpinButton")]
    public enum TLMDExtSpinBtnStyle : byte
    {
        seSpinEdit = 0,
        seSpinScrollBar = 1,
    }

    /// <summary>
    /// Message is by reference, so an assignment to it inside the handler is visible to the caller
    /// once the handler returns.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORFormDisplay")]
    public delegate void TLMDFDMessageEvent(object Sender, ref TMessage Message);

    [TUnitName("ZALNETOR.Vcl.ZALNETORFontComboBox")]
    public enum TLMDFontCBOption : byte
    {
        foPrinterFonts = 0,
        foScreenFonts = 1,
        foTrueTypeOnly = 2,
        foDisplayFont = 3,
        foDisplaySymbol = 4,
        foDisplaySelectedFont = 5,
    }

    /// <summary>
    /// Six font options use bits 1 through 32. For example, foScreenFonts | foTrueTypeOnly is 2 | 4
    /// = 6.
    /// </summary>
    [Serializable]
    [Flags]
    [TSetElementType(typeof(TLMDFontCBOption))]
    [TUnitName("ZALNETOR.Vcl.ZALNETORFontComboBox")]
    public enum TLMDFontCBOptions : byte
    {
        foPrinterFonts = 1,
        foScreenFonts = 2,
        foTrueTypeOnly = 4,
        foDisplayFont = 8,
        foDisplaySymbol = 16,
        foDisplaySelectedFont = 32,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORFontComboBox")]
    public enum TLMDFontComboExampleAlign : byte
    {
        eaComboBox = 0,
        eaDropDownList = 1,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORFontListBox")]
    public enum TLMDFontListExampleAlign : byte
    {
        eaListRightTop = 0,
        eaMousePos = 1,
        eaRow = 2,
    }

    /// <summary>
    /// NewForm is the form about to be shown. Cancel is by reference so the handler's choice
    /// reaches the caller.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORFormDisplay")]
    public delegate void TLMDFormDisplayChangeEvent(object Sender, TCustomForm NewForm, ref bool Cancel);

    /// <summary>
    /// The first nine positions run row by row from the top-left. For those, ordinal = row * 3 +
    /// column, so fdpCenterRight = 1 * 3 + 2 = 5. fdpClient follows the grid at 9.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORFormDisplay")]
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
        fdpClient = 9,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORFormStyler")]
    public enum TLMDFormStyleOption : byte
    {
        fsAdjustRect = 0,
        fsUseDefaultFont = 1,
        fsUseFontColor = 2,
        fsInactiveGradient = 3,
        fsDrawCaptionEvent = 4,
        fsUseFormCaption = 5,
        fsCheckSystemGradient = 6,
    }

    /// <summary>
    /// Seven elements use bits 1 through 64. The byte base leaves room for one more element (128);
    /// a ninth would need a wider base type in both this enum and its set.
    /// </summary>
    [Serializable]
    [TUnitName("ZALNETOR.Vcl.ZALNETORFormStyler")]
    [Flags]
    [TSetElementType(typeof(TLMDFormStyleOption))]
    public enum TLMDFormStyleOptions : byte
    {
        fsAdjustRect = 1,
        fsUseDefaultFont = 2,
        fsUseFontColor = 4,
        fsInactiveGradient = 8,
        fsDrawCaptionEvent = 16,
        fsUseFormCaption = 32,
        fsCheckSystemGradient = 64,
    }

    /// <summary>
    /// There are three positions per side, in the order top, left, bottom, right. The left side
    /// runs bottom to top (gcaLeftBottom = 3, gcaLeftTop = 5), while the right side runs top to
    /// bottom (gcaRightTop = 9, gcaRightBottom = 11).
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomGroupBox")]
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
        gcaRightBottom = 11,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomHint")]
    public enum TLMDHintPosition : byte
    {
        hpAboveLeft = 0,
        hpAboveRight = 1,
        hpBelowLeft = 2,
        hpBelowRight = 3,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomShapeHint")]
    public enum TLMDHintStyle : byte
    {
        hsRect = 0,
        hsRoundRect = 1,
        hsEllipse = 2,
        hsNoseRect = 3,
        hsNoseRoundRect = 4,
        hsNoseEllipse = 5,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomImageListBox")]
    public enum TLMDImageBoxOption : byte
    {
        lboImageListOrder = 0,
        lboCheckImageNr = 1,
        lboCalcHeight = 2,
        lboTransparentImages = 3,
    }

    /// <summary>
    /// Bits follow TLMDImageBoxOption ordinals. lboTransparentImages, ordinal 3, takes bit 8, and
    /// all four options together give 15.
    /// </summary>
    [Serializable]
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomImageListBox")]
    [TSetElementType(typeof(TLMDImageBoxOption))]
    [Flags]
    public enum TLMDImageBoxOptions : byte
    {
        lboImageListOrder = 1,
        lboCheckImageNr = 2,
        lboCalcHeight = 4,
        lboTransparentImages = 8,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORBase")]
    public delegate void TLMDIndexEvent(object Sender, int Index);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomSimpleLabel")]
    public enum TLMDJumpModes : byte
    {
        jmInternet = 0,
        jmApplication = 1,
        jmNone = 2,
        jmCustom = 3,
    }

    /// <summary>
    /// result is a signed byte passed by reference, so the handler's comparison outcome reaches the
    /// caller, negative values included.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORListBox")]
    public delegate void TLMDLBCompareItemEvent(object Sender, string s1, string s2, ref sbyte result);

    /// <summary>
    /// bColor is by reference, while aFont is a class instance passed by value. A handler changes
    /// the background by assigning bColor and the font by setting properties on the given TFont.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORListBox")]
    public delegate void TLMDLBGetLineSettingsEvent(object Sender, int Index, TOwnerDrawState State, ref TColor bColor, TFont aFont);

    /// <summary>
    /// This enum is not marked [Flags], yet glBoth (3) equals glHorizontal (1) | glVertical (2)
    /// numerically.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORListBox")]
    public enum TLMDLBGridLines : byte
    {
        glNone = 0,
        glHorizontal = 1,
        glVertical = 2,
        glBoth = 3,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomListBox")]
    public delegate void TLMDListBoxEditChangeEvent(object Sender, int Index);

    /// <summary>
    /// Height is by reference, so the handler sets the measured height of the item at Index. The
    /// caller reads it after the call.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomListBox")]
    public delegate void TLMDListBoxEditMeasureEvent(object Sender, int Index, ref int Height);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomListBox")]
    public enum TLMDListBoxEditOption : byte
    {
        lboAllowDelete = 0,
        lboAllowEdit = 1,
        lboAllowInsert = 2,
        lboNo3DFrame = 3,
        lboSelectText = 4,
    }

    /// <summary>
    /// Bits follow TLMDListBoxEditOption ordinals. lboSelectText, ordinal 4, is 16, and all five
    /// options together give 31.
    /// </summary>
    [Serializable]
    [Flags]
    [TSetElementType(typeof(TLMDListBoxEditOption))]
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomListBox")]
    public enum TLMDListBoxEditOptions : byte
    {
        lboAllowDelete = 1,
        lboAllowEdit = 2,
        lboAllowInsert = 4,
        lboNo3DFrame = 8,
        lboSelectText = 16,
    }

    /// <summary>
    /// Cancel is by reference, so the handler's assignment is what the caller sees for the item at
    /// Index.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomListBox")]
    public delegate void TLMDListBoxEditShowEvent(object Sender, int Index, ref bool Cancel);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomListBox")]
    public enum TLMDListBoxLargeTextOptions : byte
    {
        lbltNone = 0,
        lbltEndEllipsis = 1,
        lbltPathEllipsis = 2,
        lbltHorzScrollBar = 3,
        lbltShowHint = 4,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
    public enum TLMDMarginAlignment : byte
    {
        maLeft = 0,
        maRight = 1,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
    public enum TLMDMaskType : byte
    {
        meInteger = 0,
        meWord = 1,
        meFloat = 2,
        meFloatFixed = 3,
        meFloatNumber = 4,
        meCurrency = 5,
        meDate = 6,
        meTime = 7,
        meMask = 8,
        meNone = 9,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
    public enum TLMDMemoScrollBarKind : byte
    {
        skHorizontal = 0,
        skVertical = 1,
        skBoth = 2,
        skAuto = 3,
        skNone = 4,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORMouseBaseCtrl")]
    public enum TLMDMousePosStyle : byte
    {
        mpDefaultButton = 0,
        mpControl = 1,
        mpClientArea = 2,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORTripleClick")]
    public enum TLMDMouseSensitivity : byte
    {
        ctoOwner = 0,
        ctoWindows = 1,
    }

    /// <summary>
    /// TSubrange and TUInt32Subrange mark a byte range from 2 to 36. Only the two bounds are named,
    /// so a base such as 16 is written as a cast, (TLMDNumberBase)16. As with any C# enum, the type
    /// itself does not reject values outside 2 to 36.
    /// </summary>
    [TSubrange]
    [TUInt32Subrange(2u, 36u, typeof(byte))]
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
    public enum TLMDNumberBase : byte
    {
        MinValue = 2,
        MaxValue = 36,
    }

    /// <summary>
    /// These five kinds share names with members of TLMDMaskType but not their ordinals (ntFloat =
    /// 1, meFloat = 2; ntCurrency = 4, meCurrency = 5). Converting one to the other by casting the
    /// value therefore does not map name to name.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
    public enum TLMDNumberType : byte
    {
        ntInteger = 0,
        ntFloat = 1,
        ntFloatFixed = 2,
        ntFloatNumber = 3,
        ntCurrency = 4,
    }

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomEdit")]
    public delegate void TLMDOnBtnClick(object Sender, object Btn, int index);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomColorComboBox")]
    public delegate void TLMDOnColorDialogEvent(object Sender, TColorDialog ColorDialog);

    [TUnitName("ZALNETOR.Vcl.LMDSBtn")]
    public delegate void TLMDOnCustomBtnClick(object Sender, int index);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
    public delegate void TLMDOnMarginRowPaint(object Sender, TCanvas Canvas, TRect aRect, int firstChar, int length);

    /// <summary>
    /// Value carries the [Extended] attribute and is by reference, so the handler may replace it.
    /// Lower and Upper are passed by value.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
    public delegate void TLMDOnRangeError(object Sender, double Lower, double Upper, [Extended] ref double Value);

    /// <summary>
    /// Ok is by reference, so the handler decides whether character c at position at is accepted.
    /// The caller reads Ok after the call.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
    public delegate void TLMDOnUserRule(object Sender, ref bool Ok, char c, int at);

    [TUnitName("ZALNETOR.Vcl.ZALNETOROneInstance")]
    public enum TLMDOneInstanceMode : byte
    {
        oiActivateOnly = 0,
        oiDefaultMessage = 1,
        oiCustom = 2,
    }

    /// <summary>
    /// NewPage is the sheet being switched to. Setting Cancel, which is by reference, reports the
    /// handler's decision back to the caller.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORPageControl")]
    public delegate void TLMDPageChangeEvent(object Sender, TLMDTabSheet NewPage, ref bool Cancel);

    /// <summary>
    /// Page is the sheet concerned. Cancel is by reference, so the handler's value is what the
    /// caller sees after the call returns.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORPageControl")]
    public delegate void TLMDPageCloseEvent(object Sender, TLMDTabSheet Page, ref bool Cancel);

    /// <summary>
    /// The handler draws on aCanvas within the Dest rectangle; nothing is returned to the caller.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomFormFill")]
    public delegate void TLMDPaintEvent(object Sender, TCanvas aCanvas, TRect Dest);

    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomFormFill")]
    public enum TLMDPaintMode : byte
    {
        pcNone = 0,
        pcControl = 1,
        pcOwnerDraw = 2,
    }
}
