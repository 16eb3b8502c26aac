/*
 * Converts VCL bitmaps into in-memory BMP file images built from Win32 device-independent bitmaps,
 * and reads and writes integers, bytes, words, short strings, string lists, wave objects and
 * bitmaps on a TStream in a fixed binary layout. The bitmap path works out the info and image
 * sizes, has GetDIBits fill an unmanaged buffer laid out as file header, info header, color table
 * and pixels, then copies that buffer into a managed array that is written to the stream. Each
 * stWrite method has an stRead counterpart, and a value must be read back with the same Compressed
 * flag it was written with.
 */
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORClass;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Windows;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using ZALNETOR.Vcl.ZALNETORWave;
using Borland.Vcl.Forms;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORProcs;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORUtils;
using Borland.Vcl.TypInfo;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.ZALNETORStreamUtils
{
  public partial class Unit
  {
    /// <summary>
    /// Also runs ZALNETORWave's class constructor, whose own constructor runs this one back; the
    /// runtime does not re-enter a class constructor already running on the same thread.
    /// </summary>
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWave.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
      Unit.oj();
    }
    
    /// <summary>
    /// Fills an info header via ZALNETORBmpInitInfoHeader and derives two sizes from it: the header
    /// plus, unless the bitmap is 24-bit, a color table of 2^bits four-byte RGBQUAD entries; and
    /// the pixel byte count from biSizeImage. Example: at 8 bits per pixel the info size is 40 + 4
    /// × 256 = 1064 bytes.
    /// </summary>
    internal static void ZALNETORBmpGetDIBInfo([HBITMAP] uint Bitmap, ref int InfoHeaderSize,
                                          ref int ImageSize, int Colors)
    {
      tagBITMAPINFOHEADER lInfoHeader = new tagBITMAPINFOHEADER();
      Unit.ZALNETORBmpInitInfoHeader(Bitmap, ref lInfoHeader, Colors);
      ushort lPixelBits = lInfoHeader.biBitCount;
      if (lPixelBits == 24)
        InfoHeaderSize = Marshal.SizeOf(typeof(tagBITMAPINFOHEADER));
      else
        InfoHeaderSize = Marshal.SizeOf(typeof(tagBITMAPINFOHEADER)) +
          (int)Marshal.SizeOf(typeof(tagRGBQUAD)) * (1 << (int)lInfoHeader.biBitCount);
      ImageSize = (int)lInfoHeader.biSizeImage;
    }

    /// <summary>
    /// Copies the bitmap's pixels into Bits through a device context of the focused window, in the
    /// format ZALNETORBmpInitInfoHeader sets in BitmapInfo; returns true when GetDIBits reports a
    /// nonzero line count.
    /// </summary>
    internal static bool ZALNETORBmpGetDIB([HBITMAP] uint Bitmap, [HPALETTE] uint Palette,
                                      ref tagBITMAPINFO BitmapInfo,
                                      ref IntPtr Bits, int Colors)
    {
      Unit.ZALNETORBmpInitInfoHeader(Bitmap, ref BitmapInfo.bmiHeader, Colors);
      uint lDC;
      uint lOldPalette = 0;
      uint lWindow = Borland.Vcl.Windows.Unit.GetFocus();
      lDC = Borland.Vcl.Windows.Unit.GetDC(lWindow);
      try
      {
        // A nonzero palette is selected and realized first so indexed pixels are mapped against
        // it; the previous palette is kept for restoring.
        if (Palette != 0)
        {
          lOldPalette = Borland.Vcl.Windows.Unit.SelectPalette(lDC, Palette, false);
          Borland.Vcl.Windows.Unit.RealizePalette(lDC);
        }
        // The scan-line count is biHeight, and usage 0 asks for RGB color-table entries, which
        // GetDIBits writes into BitmapInfo.
        return Borland.Vcl.Windows.Unit.GetDIBits(lDC, Bitmap, 0,
                              (uint)BitmapInfo.bmiHeader.biHeight, Bits,
                              ref BitmapInfo, 0) != 0;
      }
      finally
      {
        // The old palette is reselected and the DC released even if GetDIBits throws.
        if (lOldPalette != 0)
          Borland.Vcl.Windows.Unit.SelectPalette(lDC, lOldPalette, false);
        Borland.Vcl.Windows.Unit.ReleaseDC(lWindow, lDC);
      }
    }

    /// <summary>
    /// Builds a complete BMP file image in memory and returns it, with its byte count in Length; a
    /// zero handle throws SInvalidBitmap.
    /// </summary>
    internal static byte[] ZALNETORBmpDIBFromBitmap([HBITMAP] uint Src, [HPALETTE] uint Pal,
                                               int Colors, ref int Length)
    {
      byte[] MemArray = null;
      int I, C;
      int InfoHeaderSize = 0, ImageSize = 0;
      IntPtr P;
      IntPtr BitmapInfoPtr;
      tagBITMAPFILEHEADER BitmapFileHeader = new tagBITMAPFILEHEADER();
      tagBITMAPINFO BitmapInfo = new tagBITMAPINFO();
      BitmapInfo.__Initialize__();
      int[] ColorsArray = null;
      int ColorCount;
      if (Src == 0)
        throw new Exception(Borland.Vcl.Consts.Unit.SInvalidBitmap);
      Unit.ZALNETORBmpGetDIBInfo(Src, ref InfoHeaderSize, ref ImageSize, Colors);
      // Example: an 8-bit bitmap with 10000 pixel bytes needs the file header size plus 1064 plus
      // 10000 bytes.
      Length = Marshal.SizeOf(typeof(tagBITMAPFILEHEADER)) + InfoHeaderSize + ImageSize;
      BitmapInfoPtr = Marshal.AllocHGlobal(Length);
      try
      {
        // AllocHGlobal does not clear memory, so the whole block is zeroed byte by byte first.
        int B = 0;
        C = Length - 1;
        I = B;
        if (C >= I)
        {
          C++;
          do
          {
            Marshal.WriteByte(BitmapInfoPtr, I, 0);
            I++;
          } while (I != C);
        }
        // 0x4D42 is the standard BMP signature; bfOffBits points past both headers and the color
        // table to the pixels.
        BitmapFileHeader.bfType = 0x4D42;
        BitmapFileHeader.bfSize = (uint)Length;
        BitmapFileHeader.bfOffBits = (uint)(Marshal.SizeOf(BitmapFileHeader.GetType()) +
          InfoHeaderSize);
        P = IntPtr.Add(BitmapInfoPtr,
          (Marshal.SizeOf(BitmapFileHeader.GetType()) + InfoHeaderSize));
        // Pixels are fetched before the headers are written so the stored info header carries what
        // GetDIBits filled in.
        Unit.ZALNETORBmpGetDIB(Src, Pal, ref BitmapInfo, ref P, Colors);
        Marshal.StructureToPtr(BitmapFileHeader, BitmapInfoPtr, false);
        Marshal.StructureToPtr(BitmapInfo.bmiHeader, IntPtr.Add(BitmapInfoPtr,
          Marshal.SizeOf(BitmapFileHeader.GetType())), false);
        // At 256 colors or fewer, 2^biBitCount entries from bmiColors are copied into the
        // color-table area directly after the info header.
        if (Colors <= 256)
        {
          ColorCount = 1 << BitmapInfo.bmiHeader.biBitCount;
          ColorsArray = new int[ColorCount < 0 ? 0 : ColorCount];
          C = ColorCount - 1;
          I = 0;
          if (C >= I)
          {
            C++;
            do
            {
              ColorsArray[I] = (int)BitmapInfo.bmiColors[I];
              I++;
            } while (I != C);
          }
          Marshal.Copy(ColorsArray, 0, IntPtr.Add(BitmapInfoPtr,
            Marshal.SizeOf(BitmapFileHeader.GetType()) +
            Marshal.SizeOf(BitmapInfo.bmiHeader.GetType())), ColorCount);
        }
        // The finished image is copied into a managed array; the unmanaged block is freed in
        // finally whether or not a step throws.
        MemArray = new byte[Length < 0 ? 0 : Length];
        Marshal.Copy(BitmapInfoPtr, MemArray, 0, Length);
      }
      finally
      {
        Marshal.FreeHGlobal(BitmapInfoPtr);
      }
      return MemArray;
    }

    /// <summary>
    /// Writes the DIB image of a bitmap handle, preceded by its byte count as four bytes when
    /// WriteLength is true; the uncompressed branch of stReadBitmap expects that prefix.
    /// </summary>
    internal static void ZALNETORBitmapToDIBStream(TStream Stream, [HBITMAP] uint Bitmap, [HPALETTE] uint Pal,
                                              bool WriteLength, int Colors)
    {
      int DIBSize = 0;
      byte[] DIB = Unit.ZALNETORBmpDIBFromBitmap(Bitmap, Pal, Colors, ref DIBSize);
      try
      {
        if (WriteLength)
          Stream.Write(DIBSize, 4);
        Stream.Write(DIB, DIBSize);
      }
      finally
      {
        DIB = new byte[0];
      }
    }
    
    /// <summary>
    /// Monochrome bitmaps force Colors to 2; no length prefix is written, and the stream is then
    /// rewound to 0, not to where writing began.
    /// </summary>
    public static void ZALNETORBmpSaveDIBStream(TStream Stream, TBitmap Bitmap, int Colors)
    {
      if (Bitmap.Monochrome)
        Colors = 2;
      ZALNETORBitmapToDIBStream(Stream, Bitmap.Handle, Bitmap.Palette, false, Colors);
      Stream.Seek(0, TSeekOrigin.soBeginning);
    }
    
    public static void stWriteInteger(TStream Stream, int aValue)
    {
      Stream.Write(aValue, 4);
    }

    /// <summary>
    /// Writes a length byte then the text bytes, capping at 255: a 300-character string gives a
    /// length byte of 255 and only the first 255 bytes; null gives a length byte of 0.
    /// </summary>
    public static void stWriteString(TStream Stream, [In] string aValue)
    {
      int i = (aValue != null) ? aValue.Length : 0;
      if (i > (int)(byte)255) i = 255;
      byte lLen = (byte)i;
      Stream.Write(lLen, 1);                      // Len
      byte[] lBytes = Borland.Delphi.System.Unit.BytesOf(aValue);
      Stream.Write(lBytes, (int)lLen);            // Text
    }

    /// <summary>
    /// Compressed mode saves the list to a memory stream and passes it to
    /// ZALNETORSaveCompressedStream. Uncompressed mode reserves four bytes, writes the list after
    /// them, then goes back to store the list's byte count and returns to the end, so Stream must
    /// be seekable.
    /// </summary>
    public static void stWriteStringList(TStream Stream, TStrings aValue, bool Compressed)
    {
      int lStart, lEnd;
      if (Compressed)
      {
        TMemoryStream lMem = new TMemoryStream();
        try
        {
          aValue.SaveToStream(lMem);
          lMem.Position = 0L;
          ZALNETORProcs.Unit.ZALNETORSaveCompressedStream(lMem, Stream, (int)lMem.Size);
        }
        finally
        {
          lMem.Free();
        }
      }
      else
      {
        lStart = (int)Stream.Position;
        Stream.Position = (long)(lStart + 4);
        aValue.SaveToStream(Stream);
        lEnd = (int)Stream.Position;
        Stream.Position = (long)lStart;
        // The count excludes the prefix: starting at 10 with the list ending at 50 gives 50 − 14 =
        // 36.
        lStart = lEnd - (lStart + 4);
        Stream.Write(lStart, 4);
        Stream.Position = (long)lEnd;
      }
    }

    public static void stWriteByte(TStream Stream, byte aValue)
    {
      Stream.Write(aValue, 1);
    }

    public static void stWriteWord(TStream Stream, ushort aValue)
    {
      Stream.Write(aValue, 2);
    }
    
    public static void stWriteWave(TStream Stream, TLMDWave aValue, bool Compressed)
    {
      if (Compressed)
        aValue.SaveCompressedToStream(Stream);
      else
        aValue.SaveToStreamEx(Stream);
    }

    /// <summary>
    /// Colors of −1 keeps the bitmap's own format: SaveToStream when compressed, or its WriteData
    /// method invoked by name when not. Any other value writes a DIB image built for that color
    /// count, with a four-byte length prefix in the uncompressed case.
    /// </summary>
    public static void stWriteBitmap(TStream Stream, TBitmap aValue, bool Compressed,
                                     int Colors)
    {
      TMemoryStream lMem;
      if (Compressed)
      {
        lMem = new TMemoryStream();
        try
        {
          if (Colors == -1)
            aValue.SaveToStream(lMem);
          else
            ZALNETORBmpSaveDIBStream(lMem, aValue, Colors);
          lMem.Position = 0L;
          ZALNETORProcs.Unit.ZALNETORSaveCompressedStream(lMem, Stream, (int)lMem.Size);
        }
        finally
        {
          lMem.Free();
        }
      }
      else
      {
        if (Colors == -1)
        {
          object[] lArgs = new object[1] { Stream };
          ZALNETORProcs.Unit.ZALNETORInvokeMethod(aValue, "WriteData", lArgs);
        }
        else
          ZALNETORBitmapToDIBStream(Stream, aValue.Handle, aValue.Palette, true, Colors);
      }
    }
    
    /// <summary>
    /// i starts at 0, so a read that yields no bytes returns 0; stReadByte and stReadWord follow
    /// the same pattern with one and two bytes.
    /// </summary>
    public static int stReadInteger(TStream Stream)
    {
      int i = 0;
      Stream.Read(ref i, 4);
      return i;
    }

    /// <summary>
    /// Reads the length byte written by stWriteString, then that many bytes, so at most 255.
    /// </summary>
    public static string stReadString(TStream Stream)
    {
      byte b = 0;
      Stream.Read(ref b, 1);
      byte[] lBytes = new byte[(int)b];
      Stream.Read(ref lBytes, (int)b);
      return Borland.Delphi.System.Unit.StringOf(lBytes);
    }
    
    /// <summary>
    /// Both branches fill a memory stream first and load the list from its start; uncompressed data
    /// is the four-byte count written by stWriteStringList followed by the list.
    /// </summary>
    public static void stReadStringList(TStream Stream, TStrings aValue, bool Compressed)
    {
      TMemoryStream lMem = new TMemoryStream();
      int lSize = 0;
      try
      {
        if (Compressed)
          ZALNETORProcs.Unit.ZALNETORLoadCompressedStream(Stream, lMem);
        else
        {
          Stream.Read(ref lSize, 4);
          // A zero count is skipped because VCL CopyFrom treats a count of 0 as copying the entire
          // source stream.
          if (lSize > 0)
            lMem.CopyFrom(Stream, lSize);
        }
        lMem.Position = 0L;
        aValue.LoadFromStream(lMem);
      }
      finally
      {
        lMem.Free();
      }
    }

    public static byte stReadByte(TStream Stream)
    {
      byte b = 0;
      Stream.Read(ref b, 1);
      return b;
    }

    public static ushort stReadWord(TStream Stream)
    {
      ushort w = 0;
      Stream.Read(ref w, 2);
      return w;
    }

    /// <summary>
    /// Compressed must match the flag given to stWriteWave, since the branches call different
    /// TLMDWave load methods.
    /// </summary>
    public static void stReadWave(TStream Stream, TLMDWave aValue, bool Compressed)
    {
      if (Compressed)
        aValue.LoadCompressedFromStream(Stream);
      else
        aValue.LoadFromStreamEx(Stream);
    }

    /// <summary>
    /// Uncompressed data is a four-byte byte count followed by that many image bytes, as
    /// ZALNETORBitmapToDIBStream writes with WriteLength true; the memory stream is presized before
    /// the copy.
    /// </summary>
    public static void stReadBitmap(TStream Stream, TBitmap aValue, bool Compressed)
    {
      TMemoryStream lMem = new TMemoryStream();
      int lSize = 0;
      try
      {
        if (Compressed)
          ZALNETORProcs.Unit.ZALNETORLoadCompressedStream(Stream, lMem);
        else
        {
          Stream.Read(ref lSize, 4);
          lMem.SetSize((long)lSize);
          lMem.CopyFrom(Stream, lSize);
        }
        lMem.Position = 0L;
        aValue.LoadFromStream(lMem);
      }
      finally
      {
        lMem.Free();
      }
    }
    
    /// <summary>
    /// Empty; its only call is at the end of the static constructor.
    /// </summary>
    public static void oj()
    {
    }
  }
}
