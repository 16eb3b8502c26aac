/*
 * Declares system font options as ordinals and as a byte flag set built from them.
 */
namespace ZALNETOR.Vcl.ZALNETORApplicationCtrl
{
    using System;

    public enum TLMDSystemOption : byte
    {
        soSetHintFont = 0,
        soSetIconFont = 1,
        soSetMenuFont = 2
    }

    [FlagsAttribute()]
    [Serializable()]
    [Borland.Delphi.System.TSetElementType(typeof(TLMDSystemOption))]
    public enum TLMDSystemOptions : byte
    {
        /// <summary>
        /// Each bit is 1 shifted left by its ordinal, giving 1, 2 and 4, so all three options
        /// together make 7.
        /// </summary>
        soSetHintFont = (1 << (int)TLMDSystemOption.soSetHintFont),
        soSetIconFont = (1 << (int)TLMDSystemOption.soSetIconFont),
        soSetMenuFont = (1 << (int)TLMDSystemOption.soSetMenuFont)
    }
}
