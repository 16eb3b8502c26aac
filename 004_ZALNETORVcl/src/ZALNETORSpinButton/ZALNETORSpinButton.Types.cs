using System.Runtime.InteropServices;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORSpinButton
{
    public enum TLMDExtSpinBtnStyle : byte
    {
        seSpinEdit = 0,
        seSpinScrollBar = 1
    }
    public enum TLMDSingleSpinButton : byte
    {
        sbUp = 0,
        sbDown = 1,
        sbLeft = 2,
        sbRight = 3
    }
    /// <summary>
    /// Set type for TLMDSingleSpinButton, with flag = 1 &lt;&lt; ordinal. Showing all four buttons
    /// is 1 | 2 | 4 | 8 = 15.
    /// </summary>
    [System.Serializable]
    [TSetElementType(typeof(TLMDSingleSpinButton))]
    [System.FlagsAttribute]
    public enum TLMDSpinButtons : byte
    {
        sbUp = 1,
        sbDown = 2,
        sbLeft = 4,
        sbRight = 8
    }
    /// <summary>
    /// Which spin part is held down. sbUpper means none is pressed.
    /// </summary>
    public enum TLMDSpinButtonState : byte
    {
        sbUpper = 0,
        sbUpDown = 1,
        sbDownDown = 2,
        sbLeftDown = 3,
        sbRightDown = 4,
        sbDisabled = 5
    }
    public enum TLMDButtonPartState : byte
    {
        bpsNormal = 0,
        bpsHot = 1,
        bpsPressed = 2,
        bpsDisabled = 3
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct SpinButtonPartHolder
    {  /* Hidden record */
        public TLMDButtonPartState ButtonPartState;
    }
}
