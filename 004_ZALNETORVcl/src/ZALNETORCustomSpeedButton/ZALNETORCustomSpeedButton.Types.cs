using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORCustomSpeedButton
{
    [StructLayout(LayoutKind.Auto)]
    internal struct SpeedButtonRects
    {  /* Hidden record */
        public Borland.Vcl.Types.TRect aRect;
        public Borland.Vcl.Types.TRect bRect;
        /// <summary>
        /// ThumbIndex is a byte, so it can hold only 0 to 255.
        /// </summary>
        public byte ThumbIndex;
    }
}
