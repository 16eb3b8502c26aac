namespace ZALNETOR.Vcl.ZALNETORCheckGroupButton
{
    /// <summary>
    /// Default equals 0, the zero value of any uninitialized CheckGroupFlags.
    /// </summary>
    public enum CheckGroupFlags : byte
    {
        Default = 0
    }
}
