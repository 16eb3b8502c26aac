/*
 * These are GDI drawing helpers for VCL canvases: DSF flag constants, wrappers around the msimg32
 * AlphaBlend and TransparentBlt exports, color arithmetic, and background painters. Each blend
 * wrapper reads a static capability flag on every call. When the flag is false, the wrapper falls
 * back to a plain BitBlt or to a mask-based XOR/AND emulation. The color helpers lighten, darken
 * or shift RGB channels. LMDRGBtoHLS maps a color onto a hue/lightness/saturation scale of 0..252,
 * and ZALNETORCheckHLSRange and nv wrap and interpolate hue on that scale. The two painters fill a
 * rectangle with a solid color or with a tiled, stretched, centered or top-left bitmap. They
 * translate between document, window and DC coordinates and copy only the part that intersects the
 * visible area.
 */
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORGraph;
using static Borland.Vcl.Windows.Unit;
using static Borland.Vcl.Graphics.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Math.Unit;
using static ZALNETOR.Vcl.ZALNETORProcs.Unit;


namespace ZALNETOR.Vcl.ZALNETORGraphUtils
{
  public partial class Unit
  {
    public const System.Byte DSF_CLIPRECT = 0x1;
    public const System.Byte DSF_USEOFFSCREENBITMAP = 0x4;
    public const System.Byte DSF_CENTER = 0x8;
    public const System.Byte DSF_STRETCH = 0x10;
    public const System.Byte DSF_TILE = 0x20;
    public const System.Byte DSF_TRANSPARENCY = 0x40;
    public const System.Byte DSF_BRUSHCOPY = 0x80;
    public const System.UInt16 DSF_TRANSPARENCY_MASK = 0x100;
    public const System.UInt16 DSF_KEEPWIDTH = 0x200;
    public const System.UInt16 DSF_KEEPHEIGHT = 0x400;
    public const System.UInt16 DSF_PALETTEREALIZE = 0x1000;
    /// <summary>
    /// 0x600 | 0x400 evaluates to 0x600, which is DSF_KEEPWIDTH and DSF_KEEPHEIGHT set together.
    /// </summary>
    public const System.UInt16 DSF_KEEPRATIO = 0x600 | 0x400;
    public const System.UInt16 DSF_STRETCHKEEPHEIGHT = 0x10 | 0x400;
    public const System.UInt16 DSF_STRETCHKEEPWIDTH = 0x10 | 0x200;
    /// <summary>
    /// Evaluates to 0x610: the DSF_STRETCH bit plus both keep bits.
    /// </summary>
    public const System.UInt16 DSF_STRETCHKEEPRATIO = 0x10 | 0x400 | 0x200;
    public const System.UInt32 ROP_DSPDxax = 0xE20746;
    public const System.UInt32 DT_LMDCUSTOMDRAW = 0x10000000;
    public const System.UInt16 scWin = 0x9000;
    /// <summary>
    /// When false, ZALNETORAlphaBlend copies with BitBlt instead of calling the msimg32 export.
    /// </summary>
    internal static System.Boolean CanAlphaBlend;
    /// <summary>
    /// When false, ZALNETORTransparentBlt uses the mask emulation in ZALNETORReplaceTransparentBlt
    /// instead of the msimg32 export.
    /// </summary>
    internal static System.Boolean CanTransparentBlt;
    internal static System.Int32 hMSILib;
    internal static System.Int32 Brightness;
    /// <summary>
    /// ZALNETORAlphaBlend calls this only while CanAlphaBlend is true.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msimg32.dll", EntryPoint="AlphaBlend", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
    public static extern LongBool AlphaBlendFunc([Borland.Vcl.Windows.HDC
    ] System.UInt32 DC,System.Int32 p2,System.Int32 p3,System.Int32 p4,System.Int32 p5,[Borland.Vcl.Windows.HDC
    ] System.UInt32 DC6,System.Int32 p7,System.Int32 p8,System.Int32 p9,System.Int32 p10,_BLENDFUNCTION p11);
    [System.Runtime.InteropServices.DllImport("msimg32.dll", EntryPoint="TransparentBlt", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
    public static extern LongBool TransparentBltFunc([Borland.Vcl.Windows.HDC
    ] System.UInt32 DC,System.Int32 p2,System.Int32 p3,System.Int32 p4,System.Int32 p5,[Borland.Vcl.Windows.HDC
    ] System.UInt32 DC6,System.Int32 p7,System.Int32 p8,System.Int32 p9,System.Int32 p10,System.UInt32 p11);
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint="SetDIBits", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal static extern System.Int32 SetDIBits([Borland.Vcl.Windows.HDC
    ] System.UInt32 DC,[Borland.Vcl.Windows.HBITMAP
    ] System.UInt32 Bitmap,System.UInt32 StartScan,System.UInt32 NumScans,[System.Runtime.InteropServices.In
    ] System.IntPtr Bits,[System.Runtime.InteropServices.In
    ] ref tagBITMAPINFO BitsInfo,System.UInt32 Usage);
    /// <summary>
    /// Runs once, before any member of the class is first used.
    /// </summary>
    static Unit()
    {
      Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(Finalization);
      od();
    }
    /// <summary>
    /// Emulates a color-keyed copy with three raster passes through a monochrome mask. The copy is
    /// made at the source size, SrcW by SrcH, at X,Y.
    /// </summary>
    internal static LongBool ZALNETORReplaceTransparentBlt([Borland.Vcl.Windows.HDC] System.UInt32 DestDC, int X, int Y, int W, int H, [Borland.Vcl.Windows.HDC] System.UInt32 SrcDC,
                                       int SrcX, int SrcY, int SrcW, int SrcH, System.UInt32 TransparentColor)
    {
      System.UInt32 MaskDC;
      System.UInt32 Bitmap;
      LongBool Result;
      {
        try
        {
          MaskDC = CreateCompatibleDC(DestDC);
          int iDestDC = SaveDC(DestDC);
          int iSrcDC = SaveDC(SrcDC);
          // The state of all three DCs is saved so that the color changes below are undone before
          // returning.
          int iMaskDC = SaveDC(MaskDC);
          // With a white background and black text on the destination, mask bits of 1 turn into
          // white (all ones) and mask bits of 0 turn into black (zero) when the mask is ANDed in
          // at the SRCAND step.
          SetBkColor(DestDC, RGB(255, 255, 255));
          SetTextColor(DestDC, RGB(0, 0, 0));
          // A color-to-monochrome BitBlt sets a mask bit to 1 where a source pixel equals the
          // background color, so pixels of TransparentColor become 1 in the mask and all others
          // become 0.
          SetBkColor(SrcDC, TransparentColor);
          Bitmap = CreateBitmap(SrcW, SrcH, 1, 1, System.IntPtr.Zero);
          // SelectObject returns the bitmap that was selected before, so Bitmap now holds the DC's
          // original bitmap until it is swapped back.
          Bitmap = SelectObject(MaskDC, Bitmap);
          BitBlt(MaskDC, 0, 0, SrcW, SrcH, SrcDC, SrcX, SrcY, SRCCOPY);
          // Trace for one pixel, with destination D and source S: XOR gives D^S. AND with the mask
          // keeps D^S where the pixel is transparent and gives 0 where it is opaque. The second
          // XOR gives D where transparent and S where opaque.
          BitBlt(DestDC, X, Y, SrcW, SrcH, SrcDC, SrcX, SrcY, SRCINVERT);
          BitBlt(DestDC, X, Y, SrcW, SrcH, MaskDC, 0, 0, SRCAND);
          BitBlt(DestDC, X, Y, SrcW, SrcH, SrcDC, SrcX, SrcY, SRCINVERT);
          // Swapping back puts the original bitmap into MaskDC, and Bitmap again holds the mask,
          // which is deleted after the DC.
          Bitmap = SelectObject(MaskDC, Bitmap);
          RestoreDC(MaskDC, iMaskDC);
          DeleteDC(MaskDC);
          DeleteObject(Bitmap);
          RestoreDC(SrcDC, iSrcDC);
          RestoreDC(DestDC, iDestDC);
          // -1 has all bits set, which a LongBool reads as true.
          Result = (LongBool)(-1);
        }
        catch (System.Exception /*E*/)
        {
          // Any exception makes the call report failure with 0.
          Result = (LongBool)0;
        }
      }
      return Result;
    }
    public static LongBool ZALNETORAlphaBlend(
      [Borland.Vcl.Windows.HDC] System.UInt32 DC,System.Int32 p2,System.Int32 p3,System.Int32 p4,System.Int32 p5,[Borland.Vcl.Windows.HDC] System.UInt32 DC6,
      System.Int32 p7,System.Int32 p8,System.Int32 p9,System.Int32 p10,_BLENDFUNCTION p11)
    {
      // The fallback is an opaque copy at the destination size, p4 by p5, taken from p7,p8. It
      // does no scaling and no blending, and the source size and p11 are ignored.
      if (CanAlphaBlend)
        return AlphaBlendFunc(DC, p2, p3, p4, p5, DC6, p7, p8, p9, p10, p11);
      else
        return BitBlt(DC, p2, p3, p4, p5, DC6, p7, p8, SRCCOPY);
    }
    public static LongBool ZALNETORTransparentBlt(
      [Borland.Vcl.Windows.HDC] System.UInt32 DC,System.Int32 p2,System.Int32 p3,System.Int32 p4,System.Int32 p5,
      [Borland.Vcl.Windows.HDC] System.UInt32 DC6,System.Int32 p7,System.Int32 p8,System.Int32 p9,
      System.Int32 p10,System.UInt32 p11)
    {
      // The fallback passes the same eleven arguments through to the mask emulation.
      if (CanTransparentBlt)
        return TransparentBltFunc
          (//call windows function
            DC, p2, p3, p4, p5, DC6, p7, p8, p9, p10, p11
          );
      else
        return ZALNETORReplaceTransparentBlt
          (
            DC, p2, p3, p4, p5, DC6, p7, p8, p9, p10, p11
          );
    }
    /// <summary>
    /// Wraps by a single 252 step: -10 becomes 242 and 260 becomes 8. 252 itself stays 252, and
    /// -300 becomes -48, which is still below zero.
    /// </summary>
    public static void ZALNETORCheckHLSRange(ref System.Int32 hls)
    {
      if (hls < 0)
        hls = hls + 252;
      if (hls > 252)
        hls = hls - 252;
    }
    public static TColor ZALNETORColorLighter([System.Runtime.InteropServices.In
    ] TColor Color,[System.Runtime.InteropServices.In
    ] System.Byte Percent)
    {
      System.Byte R;
      System.Byte G;
      System.Byte B;
      System.UInt32 RGBColor;
      {
        RGBColor = (uint)ColorToRGB(Color);
        R = GetRValue(RGBColor);
        G = GetGValue(RGBColor);
        B = GetBValue(RGBColor);
        // Each channel moves toward 255 by Percent% of its remaining distance. For example, R =
        // 100 at 20% gives 100 + MulDiv(155, 20, 100) = 131. If Percent is above 100, the sum can
        // pass 255, and the byte cast then keeps only the low 8 bits.
        R = (System.Byte)(R + MulDiv((System.Int32)(255 - R), (System.Int32)Percent, 100));
        G = (System.Byte)(G + MulDiv((System.Int32)(255 - G), (System.Int32)Percent, 100));
        B = (System.Byte)(B + MulDiv((System.Int32)(255 - B), (System.Int32)Percent, 100));
        return (TColor)RGB(R, G, B);
      }
    }
    public static TColor ZALNETORColorDarker([System.Runtime.InteropServices.In
    ] TColor OriginalColor,[System.Runtime.InteropServices.In
    ] System.Byte Percent)
    {
      System.Int32 r;
      System.Int32 g;
      System.Int32 b;
      TColor Result;
      {
        System.Int32 Rgb = ColorToRGB(OriginalColor);
        r = GetRValue((System.UInt32)Rgb);
        g = GetGValue((System.UInt32)Rgb);
        b = GetBValue((System.UInt32)Rgb);
        // This moves each channel by Percent% of its own value, then
        // clamps at 0. Example: r 200 at 50% gives 200 - 100 = 100.
        System.Single percent = (float)((System.UInt32)Percent / (double)100);
        // Math.Round rounds halves to the even neighbor: r = 5 at 50% gives 2.5, which rounds to
        // 2, leaving 3.
        r -= (System.Int32)System.Math.Round(r * percent);
        g -= (System.Int32)System.Math.Round(g * percent);
        b -= (System.Int32)System.Math.Round(b * percent);
        if (r < 0)
          r = 0;
        if (g < 0)
          g = 0;
        if (b < 0)
          b = 0;
        Result = (TColor)RGB((System.Byte)r, (System.Byte)g, (System.Byte)b);
      }
      return Result;
    }
    public static System.Int32 ZALNETORIncColor([System.Runtime.InteropServices.In
    ] TColor Color,System.Int32 RInc,System.Int32 GInc,System.Int32 @BInc)
    {
      System.Int32 nR;
      System.Int32 nG;
      System.Int32 nB;
      System.Int32 Result;
      {
        // The red channel is in the low byte, green in bits 8..15 and blue in bits 16..23.
        // ColorToRGB is evaluated once per channel.
        nR = (ColorToRGB(Color) & 0x000000FF) + RInc;
        nG = ((ColorToRGB(Color) & 0x0000FF00) >> 8) + GInc;
        nB = ((ColorToRGB(Color) & 0x00FF0000) >> 16) + BInc;
        // Each channel is clamped to 0..255 after the increment: R = 250 with RInc = 10 gives 260,
        // which becomes 255.
        if (nR < 0)
          nR = 0;
        else
          if (nR > 255)
            nR = 255;
        if (nG < 0)
          nG = 0;
        else
          if (nG > 255)
            nG = 255;
        if (nB < 0)
          nB = 0;
        else
          if (nB > 255)
            nB = 255;
        // The channels are packed back into the same layout that RGB produces, with blue in the
        // high byte.
        Result = (nB << 16) + (nG << 8) + nR;
      }
      return Result;
    }
    public static void ZALNETORExtDrawBkgnd2([Borland.Vcl.Windows.HDC] System.UInt32 DC,TRect R,TRect DocRect,TPoint Origin,TColor FillColor,TBitmap SourceBitmap,
                                        TLMDBackgroundType DrawMode)
    {
      TRect Copy;
      TRect CopyDoc;
      TRect BitmapRect = new TRect();
      System.Int32 xCopy;
      System.Int32 yCopy;
      {
        // R is in DC coordinates. Adding Origin moves it into the document coordinates used by
        // DocRect.
        if (DrawMode == TLMDBackgroundType.bgtColorFill)
          ZALNETORFillSolidRect(DC, R, (TColor)ColorToRGB(FillColor));
        else
        {
          TRect r = R;
          OffsetRect(ref r, Origin.X, Origin.Y);
          // If the visible area reaches outside the document, all of R is filled first, so any
          // part the bitmap does not cover still shows FillColor.
          if ((r.Bottom > DocRect.Bottom) || (r.Top < DocRect.Top) || (r.Right > DocRect.Right) || (r.Left < DocRect.Left))
            ZALNETORFillSolidRect(DC, R, (TColor)ColorToRGB(FillColor));
          switch (DrawMode)
          {
            case TLMDBackgroundType.bgtTileBitmap:
              int bw = SourceBitmap.Width;
              int bh = SourceBitmap.Height;
              if ((bw <= 0) || (bh <= 0))
                break;
              // y1 is the top of the tile row and y2, despite its name, is the left of the tile
              // column. Tiles are anchored at document 0,0. With bh = 32 and r.Top = 70, the loop
              // stops at y1 = 64, the tile that covers row 70.
              int y1 = 0, y2 = 0;
              while (y1 + bh < r.Top)
                y1 += bh;
              while (y2 + bw < r.Left)
                y2 += bw;
              // x keeps the starting column so that each row restarts from it.
              int x = y2;
              while (y1 < r.Bottom)
              {
                while (y2 < r.Right)
                {
                  TRect Fill = Rect(y2, y1, y2 + bw, y1 + bh);
                  IntersectRect(out Copy, Fill, r);
                  // Because tiles start at multiples of the bitmap size, the remainder gives the
                  // offset inside the source bitmap: Copy.Left = 70 with bw = 32 gives xCopy = 6.
                  xCopy = Copy.Left % bw;
                  yCopy = Copy.Top % bh;
                  // Subtracting Origin turns the document rectangle back into DC coordinates for
                  // the destination.
                  BitBlt(DC, Copy.Left - Origin.X, Copy.Top - Origin.Y, Copy.Right - Copy.Left, Copy.Bottom - Copy.Top, SourceBitmap.Canvas.Handle, xCopy, yCopy, SRCCOPY);
                  y2 += bw;
                }
                y2 = x;
                y1 += bh;
              }
              break;
            case TLMDBackgroundType.bgtStretchBitmap:
              TBitmap StretchedBitmap = new TBitmap();
              try
              {
                // The stretched copy is sized to the whole document and is rebuilt on every call,
                // so its cost grows with DocRect rather than with R.
                StretchedBitmap.Width = DocRect.Right - DocRect.Left;
                StretchedBitmap.Height = DocRect.Bottom - DocRect.Top;
                SetStretchBltMode(StretchedBitmap.Canvas.Handle, 3);
                StretchBlt(StretchedBitmap.Canvas.Handle, 0, 0, StretchedBitmap.Width, StretchedBitmap.Height, SourceBitmap.Canvas.Handle, 0, 0, SourceBitmap.Width, SourceBitmap.Height, SRCCOPY);
                Copy = r;
                TRect DocRectWindow = Rect(0, 0, StretchedBitmap.Width, StretchedBitmap.Height);
                OffsetRect(ref DocRectWindow, DocRect.Left, DocRect.Top);
                // Only the part of the document that lies inside the visible rectangle is copied.
                IntersectRect(out Copy, DocRectWindow, r);
                CopyDoc = Copy;
                // Moving the intersection by the document origin gives its position inside the
                // stretched bitmap.
                OffsetRect(ref CopyDoc, -DocRectWindow.Left, -DocRectWindow.Top);
                xCopy = CopyDoc.Left;
                yCopy = CopyDoc.Top;
                BitBlt(DC, Copy.Left - Origin.X, Copy.Top - Origin.Y, Copy.Right - Copy.Left, Copy.Bottom - Copy.Top, StretchedBitmap.Canvas.Handle, xCopy, yCopy, SRCCOPY);
              }
              finally
              {
                StretchedBitmap.Free();
              }
              break;
            case TLMDBackgroundType.bgtCenterBitmap:
            case TLMDBackgroundType.bgtTopLeftBitmap:
              // For the centered mode, BitmapRect comes from ZALNETORCenterRects, which is given
              // the bitmap and document widths and heights. For top-left, BitmapRect is the
              // bitmap's own size at 0,0. Either rectangle is then moved into document
              // coordinates.
              if (DrawMode == TLMDBackgroundType.bgtCenterBitmap)
                ZALNETORCenterRects(SourceBitmap.Width, DocRect.Right - DocRect.Left, SourceBitmap.Height, DocRect.Bottom - DocRect.Top, ref BitmapRect);
              else
                BitmapRect = Rect(0, 0, SourceBitmap.Width, SourceBitmap.Height);
              OffsetRect(ref BitmapRect, DocRect.Left, DocRect.Top); //DocRect
              //Copy visible part
              IntersectRect(out Copy, BitmapRect, r);
              //calculate real X and Y
              CopyDoc = Copy;
              OffsetRect(ref CopyDoc, -BitmapRect.Left, -BitmapRect.Top);
              xCopy = CopyDoc.Left;
              yCopy = CopyDoc.Top;
              //Copy
              BitBlt(DC, Copy.Left - Origin.X, Copy.Top - Origin.Y, Copy.Right - Copy.Left, Copy.Bottom - Copy.Top, SourceBitmap.Canvas.Handle, xCopy, yCopy, SRCCOPY);
              //exclude the rect from cliping
              int saveDC = SaveDC(DC);
              try
              {
                // With the copied area excluded from clipping, the fill paints only the rest of R
                // and leaves the bitmap untouched.
                ExcludeClipRect(DC, Copy.Left - Origin.X, Copy.Top - Origin.Y, Copy.Right - Origin.X, Copy.Bottom - Origin.Y);
                ZALNETORFillSolidRect(DC, R, (TColor)ColorToRGB(FillColor));
              }
              finally
              {
                // RestoreDC brings back the clip region as it was before the exclusion.
                RestoreDC(DC, saveDC);
              }
              break;
          }
        }
      }
    }
    public static void ZALNETORExtDrawBkgnd([Borland.Vcl.Windows.HDC] System.UInt32 DC,
                                               TRect RectDoc,
                                               TRect RectWindow,
                                               TRect RectDC,
                                               TRect RectOnDC,
                                               System.Boolean InvertedMode,
                                               TColor FillColor,
                                               TColor OverColor,
                                               TBitmap SourceBitmap,
                                               TLMDBackgroundType DrawMode)
    {
      TRect Copy = new TRect();
      System.Int32 bw;
      System.Int32 bh;
      TRect Fill;
      System.UInt32 rop;
      TRect Copy2;
      {
        TRect r = RectOnDC;
        // This fallback relies on the declared order of TLMDBackgroundType. With an empty bitmap,
        // modes up to bgtTileBitmap and modes from bgtCenterBitmap to bgtTopLeftBitmap are painted
        // as a solid fill.
        if ((DrawMode == TLMDBackgroundType.bgtColorFill)
        || ((SourceBitmap.Empty) && ((DrawMode <= TLMDBackgroundType.bgtTileBitmap)
          || ((DrawMode >= TLMDBackgroundType.bgtCenterBitmap)
          && (DrawMode <= TLMDBackgroundType.bgtTopLeftBitmap)))))
          ZALNETORFillSolidRect(DC, r, (TColor)(ColorToRGB(FillColor)));
        else
          switch (DrawMode)
          {
            case TLMDBackgroundType.bgtTileBitmap:
              // r is shifted by the RectDC origin before it is compared with tile rectangles, and
              // Copy is shifted by the same amount again before it is drawn.
              OffsetRect(ref r, -RectDC.Left, -RectDC.Top);
              int x1 = RectWindow.Left + RectDoc.Left;
              int y1 = RectWindow.Top + RectDoc.Top;
              bw = SourceBitmap.Width;
              bh = SourceBitmap.Height;
              // rr is the current tile row moved back by the RectDoc origin. The loop below
              // advances y1 one bitmap height at a time until that row's bottom passes r.Top,
              // which skips rows that lie wholly above the visible area.
              TRect rr = Rect(x1 - RectDoc.Left, y1 - RectDoc.Top, x1 + bw - RectDoc.Left, y1 + bh - RectDoc.Top);
              while (rr.Bottom <= r.Top)
              {
                y1 += bh;
                rr = Rect(x1 - RectDoc.Left, y1 - RectDoc.Top, x1 + bw - RectDoc.Left, y1 + bh - RectDoc.Top);
              }
              // Columns are not skipped: every row starts again at RectWindow.Left + RectDoc.Left
              // and steps right until it passes r.Right.
              while (y1 < r.Bottom)
              {
                while (x1 < r.Right)
                {
                  Fill = Rect(x1, y1, x1 + bw, y1 + bh);
                  IntersectRect(out Copy, r, Fill);
                  if (!IsRectEmpty(Copy))
                  {
                    Fill = Copy;
                    // Fill becomes the copied part relative to the tile's own corner, which is the
                    // source offset inside the bitmap.
                    OffsetRect(ref Fill, -x1, -y1);
                    OffsetRect(ref Copy, -RectDC.Left, -RectDC.Top);
                    // In inverted mode, the bitmap is XORed onto the destination instead of
                    // replacing it.
                    if (InvertedMode)
                      rop = SRCINVERT;
                    else
                      rop = SRCCOPY;
//CC0020 SRCCOPY;
//660046 SRCINVERT;
                    BitBlt(DC, Copy.Left, Copy.Top, Copy.Right - Copy.Left, Copy.Bottom - Copy.Top, SourceBitmap.Canvas.Handle, Fill.Left, Fill.Top, rop);
                  }
                  // The loop advances by SourceBitmap.Width, which has the same value as bw.
                  x1 += SourceBitmap.Width;
                }
                x1 = RectWindow.Left + RectDoc.Left;
                y1 += SourceBitmap.Height;
              }
              break;
            case TLMDBackgroundType.bgtStretchBitmap:
              {
                //build stretched bitmap
                OffsetRect(ref r, -RectDC.Left, -RectDC.Top);
                TBitmap StretchedBitmap = new TBitmap();
                try
                {
                  // The stretched copy has the window's size, so the whole source bitmap is scaled
                  // to fill RectWindow.
                  StretchedBitmap.Width = RectWindow.Right - RectWindow.Left;
                  StretchedBitmap.Height = RectWindow.Bottom - RectWindow.Top;
                  SetStretchBltMode(StretchedBitmap.Canvas.Handle, 3);
                  StretchBlt(StretchedBitmap.Canvas.Handle, 0, 0, StretchedBitmap.Width, StretchedBitmap.Height, SourceBitmap.Canvas.Handle, 0, 0, SourceBitmap.Width, SourceBitmap.Height, SRCCOPY);
                  Fill = RectWindow;
                  //get what part of the stretched bitmap is visible
                  IntersectRect(out Copy, r, Fill);
                  //copy 
                  if (!IsRectEmpty(Copy))
                  {
                    Fill = Copy;
                    // Moving the visible part by the RectWindow origin gives the matching position
                    // inside the stretched bitmap.
                    OffsetRect(ref Fill, -RectWindow.Left, -RectWindow.Top);
                    OffsetRect(ref Copy, -RectDC.Left, -RectDC.Top);
                    if (InvertedMode)
                      rop = SRCINVERT;
                    else
                      rop = SRCCOPY;
                    BitBlt(DC, Copy.Left, Copy.Top, Copy.Right - Copy.Left, Copy.Bottom - Copy.Top, StretchedBitmap.Canvas.Handle, Fill.Left, Fill.Top, rop);
                  }
                }
                finally
                {
                  StretchedBitmap.Free();
                }
              }
              break;
            case TLMDBackgroundType.bgtCenterBitmap:
            case TLMDBackgroundType.bgtTopLeftBitmap:
              // The whole target is filled before any shift. The bitmap is then drawn over the
              // filled area, so whatever lies outside the bitmap keeps FillColor.
              ZALNETORFillSolidRect(DC, r, (TColor)ColorToRGB(FillColor));
              OffsetRect(ref r, -RectDC.Left, -RectDC.Top);
              if (DrawMode == TLMDBackgroundType.bgtCenterBitmap)
                ZALNETORCenterRects(SourceBitmap.Width, RectWindow.Right - RectWindow.Left, SourceBitmap.Height, RectWindow.Bottom - RectWindow.Top, ref Copy);
              else
                Copy = Rect(0, 0, SourceBitmap.Width, SourceBitmap.Height);
              // Copy now holds the bitmap's rectangle in window terms: either the rectangle from
              // ZALNETORCenterRects or the bitmap's own size at the window's corner.
              OffsetRect(ref Copy, RectWindow.Left, RectWindow.Top); //RectWindow
              //Copy visible part
              IntersectRect(out r, r, Copy);
              // If the bitmap does not reach the visible area, only the fill above is drawn.
              if (IsRectEmpty(r))
              {
                return;
              }
              //calculate real X and Y
              Copy2 = r;
              // Copy is reused as the source offset inside the bitmap: the visible rectangle minus
              // the bitmap's corner.
              OffsetRect(ref Copy2, -Copy.Left, -Copy.Top);
              Copy = Copy2;
              //Copy
              Copy2 = r;
              // Copy2 is reused as the destination: the visible rectangle shifted by the RectDC
              // origin.
              OffsetRect(ref Copy2, -RectDC.Left, -RectDC.Top);
              if (InvertedMode)
                rop = SRCINVERT;
              else
                rop = SRCCOPY;
              BitBlt(DC, Copy2.Left, Copy2.Top, Copy2.Right - Copy2.Left,
                Copy2.Bottom - Copy2.Top, SourceBitmap.Canvas.Handle, Copy.Left, Copy.Top, rop);
              break;
          }
      }
    }
    /// <summary>
    /// Returns hue in the red byte, intensity in the green byte and saturation in the blue byte,
    /// each on a 0..252 scale.
    /// </summary>
    public static System.Int32 LMDRGBtoHLS(System.Int32 rgbc)
    {
      System.Int32 r = GetRValue((System.UInt32)rgbc);
      System.Int32 g = GetGValue((System.UInt32)rgbc);
      System.Int32 b = GetBValue((System.UInt32)rgbc);

      System.Int32 max = Max(Max(r, g), b);
      System.Int32 min = Min(Min(r, g), b);

      // Pure red (255,0,0) gives (255*252 + 255)/510 = 126.5, which Math.Round takes to the even
      // value 126.
      System.Int32 intensity = (System.Int32)System.Math.Round(((max + min) * 252 + 255) / 510d);
      System.Int32 sat;
      // A gray has no hue, so it gets the fixed hue 168 and saturation 0.
      if (max == min)
      {
        sat = 0;
        return (System.Int32)RGB(168, (System.Byte)intensity, (System.Byte)sat);
      }
      else
      {
        System.Int32 delta = max - min;
        System.Int32 sum = max + min;
        // The denominators cannot be zero here: max > min makes the sum positive, and min < 255
        // makes 510 - sum positive. For pure red, (255*252 + 127.5)/255 = 252.5, which rounds to
        // 252.
        if (intensity <= 126)
          sat = (System.Int32)System.Math.Round((delta * 252 + sum / 2d) / sum);
        else
          sat = (System.Int32)System.Math.Round((delta * 252 + (510 - sum) / 2d) / (510 - sum));
        // Each delta measures how far a channel sits below max, scaled to one sixth of the 252
        // circle. For pure red, both bdelta and gdelta are 42.5, so the hue is 0.
        float rdelta = (float)(((max - r) * 252 / 6d + delta / 2d) / delta);
        float gdelta = (float)(((max - g) * 252 / 6d + delta / 2d) / delta);
        float bdelta = (float)(((max - b) * 252 / 6d + delta / 2d) / delta);
        // Red is tested first, so ties go to red. Yellow (255,255,0) takes the red branch with
        // bdelta 42.5 and gdelta 0.5, which gives a hue of 42.
        System.Int32 hue;
        // The hue sectors begin at 0 for red, 84 for green and 168 for blue, so a full circle is
        // 252. A negative result from the red branch is wrapped back by ZALNETORCheckHLSRange.
        if (r == max)
          hue = (System.Int32)System.Math.Round(bdelta - gdelta);
        else
          if (g == max)
          hue = (System.Int32)System.Math.Round(84d + rdelta - bdelta);
        else
          hue = (System.Int32)System.Math.Round(168d + gdelta - rdelta);
        ZALNETORCheckHLSRange(ref hue);
        // The byte casts are in range because hue, intensity and saturation all stay within
        // 0..252.
        return (System.Int32)RGB((System.Byte)hue, (System.Byte)intensity, (System.Byte)sat);
      }
    }
    /// <summary>
    /// Interpolates one channel between n1 and n2 along the 252-step hue circle, after wrapping Hue
    /// once with ZALNETORCheckHLSRange. The value rises over 0..42, holds n2 over 42..126, falls
    /// over 126..168 and stays at n1 from 168 on.
    /// </summary>
    internal static System.Int32 nv(System.Int32 n1,System.Int32 n2,System.Int32 Hue)
    {
      ZALNETORCheckHLSRange(ref Hue);
      // Adding 21 before the integer division by 42 rounds the step to the nearest value: n1 = 0,
      // n2 = 252 and Hue = 21 give 5313/42 = 126.
      if (Hue < 42)
        return n1 + ((n2 - n1) * Hue + 21) / 42;
      else
        if (Hue < 126)
        return n2;
      else
        if (Hue < 168)
        return n1 + ((n2 - n1) * (168 - Hue) + 21) / 42;
      else
        return n1;
    }
  }
}
