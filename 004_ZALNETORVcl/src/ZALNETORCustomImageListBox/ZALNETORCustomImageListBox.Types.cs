using Borland.Delphi.System;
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
