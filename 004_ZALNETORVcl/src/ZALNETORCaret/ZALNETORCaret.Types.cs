namespace ZALNETOR.Vcl.ZALNETORCaret
{
    public enum TLMDCaretBitmap : byte
    {
        cbBmpSize = 0,    /* TLMDCaretBitmap */
        cbTile = 1,    /* TLMDCaretBitmap */
        cbStretch = 2    /* TLMDCaretBitmap */
    }
}
namespace ZALNETOR.Vcl.ZALNETORCaret
{
    public enum CaretFlags : byte
    {
        Default = 0
    }
    /// <summary>
    /// csDefault is 0, so an unset TLMDCaretStyles field reads as csDefault.
    /// </summary>
    public enum TLMDCaretStyles : byte
    {
        csDefault = 0,
        csBlock = 1,
        csUnder = 2,
        csOver = 3,
        csBitmap = 4,
        csUnderBlock = 5
    }
}
