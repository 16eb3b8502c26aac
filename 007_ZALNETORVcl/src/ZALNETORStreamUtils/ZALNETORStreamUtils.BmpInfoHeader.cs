using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.ZALNETORStreamUtils
{
  public partial class Unit
  {
    /// <summary>
    /// Fills a DIB info header for the bitmap: its size, one plane, the bits per pixel the color
    /// count asks for (2 colors: 1 bit, 16: 4, 256: 8, else the bitmap's own depth) and the size of
    /// its pixel rows, each padded to 32 bits. Written from its callers (ZALNETORBmpGetDIBInfo,
    /// ZALNETORBmpGetDIB); no copy of the unit has it.
    /// </summary>
    internal static void ZALNETORBmpInitInfoHeader(uint Bitmap, ref tagBITMAPINFOHEADER BI, int Colors)
    {
      tagBITMAP bm = new tagBITMAP();
      Borland.Vcl.Windows.Unit.GetObject(Bitmap, System.Runtime.InteropServices.Marshal.SizeOf(typeof(tagBITMAP)), ref bm);
      BI = new tagBITMAPINFOHEADER();
      BI.biSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(tagBITMAPINFOHEADER));
      BI.biWidth = bm.bmWidth;
      BI.biHeight = bm.bmHeight;
      BI.biPlanes = 1;
      switch (Colors)
      {
        case 2: BI.biBitCount = 1; break;
        case 16: BI.biBitCount = 4; break;
        case 256: BI.biBitCount = 8; break;
        default:
          BI.biBitCount = (ushort)(bm.bmBitsPixel * (bm.bmPlanes == 0 ? 1 : bm.bmPlanes));
          if (BI.biBitCount == 0) BI.biBitCount = 24;
          break;
      }
      int rowBytes = ((BI.biWidth * BI.biBitCount + 31) / 32) * 4;
      BI.biSizeImage = (uint)(rowBytes * System.Math.Abs(BI.biHeight));
    }
  }
}
