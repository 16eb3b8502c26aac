using Borland.Delphi.System;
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
