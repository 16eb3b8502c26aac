using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORTrayIcon
{
    /// <summary>
    /// Flags keyed to TrayIconOption. The values match TLMDTrayIconOptions bit for bit.
    /// </summary>
    [TSetElementType(typeof(TrayIconOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TrayIconFlags : byte
    {
        tioAniRestoreIcon = 1,
        /// <summary>
        /// tioAniLoop repeats the animation instead of running it once.
        /// </summary>
        tioAniLoop = 2,
        tioDisableCloseButton = 4,
        tioShowMinimizedIcon = 8,
        tioRestoreOnDblClick = 16
    }
    /// <summary>
    /// Set type for TrayIconOption, with flag = 1 &lt;&lt; ordinal, so tioRestoreOnDblClick
    /// (ordinal 4) is 16.
    /// </summary>
    [TSetElementType(typeof(TrayIconOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDTrayIconOptions : byte
    {
        tioAniRestoreIcon = 1,
        tioAniLoop = 2,
        tioDisableCloseButton = 4,
        tioShowMinimizedIcon = 8,
        tioRestoreOnDblClick = 16
    }
    public enum TrayIconOption : byte
    {
        tioAniRestoreIcon = 0,
        tioAniLoop = 1,
        tioDisableCloseButton = 2,
        tioShowMinimizedIcon = 3,
        tioRestoreOnDblClick = 4
    }
}
