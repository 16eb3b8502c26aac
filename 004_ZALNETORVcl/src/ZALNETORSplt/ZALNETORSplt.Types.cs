using System.Runtime.InteropServices;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORSplt
{
    public enum TLMDResizeButtonStyle : byte
    {
        rbsNoButton = 0,
        rbsGripOnly = 1,
        rbsGripWithArrows = 2,
        rbsFlatGripOnly = 3,
        rbsFlatGripWithArrows = 4
    }
    /// <summary>
    /// Set type for TLMDSplitterIniSaveOption, with flag = 1 &lt;&lt; ordinal. Note that the
    /// so-prefixed members follow the ss-prefixed ones, so soColor is 4 and soFont is 8.
    /// </summary>
    [System.Serializable]
    [TSetElementType(typeof(TLMDSplitterIniSaveOption))]
    [System.FlagsAttribute]
    public enum TLMDSplitterIniSaveOptions : byte
    {
        ssOrderVisible = 1,
        ssPosition = 2,
        soColor = 4,
        soFont = 8
    }
    public enum TLMDSplitterJump : byte
    {
        sjUpLeft = 0,
        sjDnRight = 1
    }
    public enum TLMDSplitterOrientation : byte
    {
        spHorzDown = 0,
        spHorzUp = 1,
        spVertRight = 2,
        spVertLeft = 3,
        spCross = 4
    }
    public enum TLMDSplitterIniSaveOption : byte
    {
        ssOrderVisible = 0,
        ssPosition = 1,
        soColor = 2,
        soFont = 3
    }
    public delegate void TLMDSplitterPanelEvent(object Sender, int BarIndex);
    /// <summary>
    /// Splitter hit-test scratch values, where Index is the bar found.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct SplitterHitInfo
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect bRect;
        public Borland.Vcl.Types.TRect aRect;
        public int w;
        public int x;
        public int y;
        public int Index;
    }
}
