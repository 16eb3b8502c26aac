using Borland.Delphi.System;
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
