namespace ZALNETOR.Vcl.ZALNETORCaption
{
    /// <summary>
    /// Default is 0, the value any unassigned CaptionStyle field holds.
    /// </summary>
    public enum CaptionStyle : byte
    {
        Default = 0
    }
}
