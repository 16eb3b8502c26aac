using Borland.Delphi.System;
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
