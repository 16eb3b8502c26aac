namespace ZALNETOR.Vcl.ZALNETORTransparent
{
    /// <summary>
    /// Where the transparent colour comes from: the bitmap, chosen automatically,
    /// the given colour, or defined by the user. Written from its callers (TLMDTransparent, TLMDCustomNImage).
    /// </summary>
    public enum TLMDTransparentMode : byte
    {
        ptFromBitmap = 0,
        ptAuto = 1,
        ptColor = 2,
        ptUserDefined = 3
    }
}
