namespace ZALNETOR.Vcl.ZALNETORTimer
{
    /// <summary>
    /// Default = 0 is the only member and also the value of a field that was never set.
    /// </summary>
    public enum TimerFlags : byte
    {
        Default = 0
    }
}
