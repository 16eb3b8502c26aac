using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicButton
{
    /// <summary>
    /// A pair of rectangles passed around together while drawing a button.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct RectPair
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect aRect;
        public Borland.Vcl.Types.TRect bRect;
    }
    /// <summary>
    /// Result of hit-testing the cursor against a button. NewState is the state to apply, and
    /// NoChange records whether the state stays as it is.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct HitTestState
    {  /* Hidden record */
        public ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState NewState;
        public Borland.Vcl.Types.TPoint CursorPos;
        public Borland.Vcl.Types.TRect TempRect;
        public bool InRect;
        public bool NoChange;
    }
}
