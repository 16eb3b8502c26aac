namespace ZALNETOR.Vcl.ZALNETORBaseEdit
{
    /// <summary>
    /// Byte-backed enums, so any added member must fit in 0 to 255.
    /// </summary>
    public enum TLMDSearchDirection : byte { sdUp, sdDown }
    public enum TLMDSearchStart : byte { stTop, stBottom, stCursor }
    public delegate void TLMDTextChangeEvent(object sender, int At);
}
