using Borland.Delphi.System;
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
        /// <summary>
        /// Each flag is 1 shifted left by the same member's ordinal in TLMDPrinterCBOption.
        /// </summary>
        poDisplaySymbol = 1,
        poActivatePrinter = 2,
        poStartWithActive = 4
    }
    /// <summary>
    /// These ordinals are the bit numbers of TLMDPrinterCBOptions. For example, poStartWithActive =
    /// 2 gives flag 4.
    /// </summary>
    public enum TLMDPrinterCBOption : byte
    {
        poDisplaySymbol = 0,
        poActivatePrinter = 1,
        poStartWithActive = 2
    }
}
