namespace ZALNETOR.Vcl.ZALNETORCustomButton
{
    /// <summary>
    /// The face attributes TLMDCustomButton passes to ZALNETORDrawBtnFaceExt as its flags, with
    /// the bits that routine tests: 32 draws the default (defaulted) face, 64 the hot face, 512
    /// takes the theme.
    /// </summary>
    [System.Flags]
    public enum TLMDButtonAttributes : ushort
    {
        bsaPaintText = 1,
        bsaFocused = 2,
        bsaDefault = 32,
        bsaHot = 64,
        bsaUseXPThemes = 512
    }
}
