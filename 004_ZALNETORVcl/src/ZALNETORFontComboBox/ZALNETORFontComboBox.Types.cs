using Borland.Delphi.System;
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
