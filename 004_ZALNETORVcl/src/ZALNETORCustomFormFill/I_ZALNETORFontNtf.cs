using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;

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
namespace ZALNETOR.Vcl.ZALNETORDateFormat
{
    public enum TLMDDateFormats : byte
    {
        dfShortSystem = 0,
        dfLongSystem = 1,
        dfCustom = 2
    }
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
    }
}
