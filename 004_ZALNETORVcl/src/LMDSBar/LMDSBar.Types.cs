using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.LMDSBar
{
    /// <summary>
    /// Saved background for a custom scroll bar. FSaveBack is a bitmap copy of the area behind it.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ScrollBarBackState
    {  /* Hidden record */
        public bool FBlackSpace;
        public Borland.Vcl.Graphics.TBitmap FSaveBack;
    }
    public enum TLMDBackStyle : byte
    {
        bsDefault = 0,
        bsUser = 1
    }
    public enum TLMDScrollBarKind : byte
    {
        skVertical = 0,
        skHorizontal = 1
    }
    public enum TLMDThumbMode : byte
    {
        tmFixed = 0,
        tmAuto = 1
    }
}
