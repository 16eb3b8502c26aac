/*
 * Declares label options as ordinals and as a byte flag set whose members are 1 shifted left by
 * each ordinal.
 */
namespace ZALNETOR.Vcl.ZALNETORBaseLabel
{
    using System;

    public enum TLMDLabelOption : byte
    {
        loPathEllipsis = 0,
        loEndEllipsis = 1,
        loEditControl = 2,
        loShowLabelHint = 3
    }

    [FlagsAttribute()]
    [Serializable()]
    [Borland.Delphi.System.TSetElementType(typeof(TLMDLabelOption))]
    public enum TLMDLabelOptions : byte
    {
        /// <summary>
        /// The flags run 1, 2, 4 and 8, so end ellipsis combined with edit control gives 2 | 4 = 6.
        /// </summary>
        loPathEllipsis = (1 << (int)TLMDLabelOption.loPathEllipsis),
        loEndEllipsis = (1 << (int)TLMDLabelOption.loEndEllipsis),
        loEditControl = (1 << (int)TLMDLabelOption.loEditControl),
        loShowLabelHint = (1 << (int)TLMDLabelOption.loShowLabelHint)
    }
}
