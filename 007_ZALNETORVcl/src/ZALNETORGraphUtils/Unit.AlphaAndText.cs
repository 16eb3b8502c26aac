/*
 * Static GDI helpers for drawing: HLS-to-RGB conversion, embossed or greyed disabled bitmaps,
 * per-pixel alpha blending, shadowed or raised text, colour-keyed transparent bitmaps, tiling, and
 * 3D borders and button-frame shades. The methods keep no state between calls; each creates and
 * frees its own temporary bitmaps, DCs and buffers. Both ZALNETORAlphaFillRect overloads paint a
 * solid bitmap and pass it to ZALNETORAlphaCopyRect. ZALNETORDrawButtonFrame derives its shades
 * with LMDRGBtoHLS and LMDHLStoRGB. The Unicode text helpers go through ZALNETORDrawTextW.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORGraph;
using static Borland.Vcl.Graphics.Unit;
using Windows = Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.ZALNETORGraphUtils
{
	public partial class Unit
	{
		/// <summary>
		/// Unpacks H, L and S from the red, green and blue bytes of hlsc, each on a 0..252 scale,
		/// and returns a packed RGB value with channels rescaled to 0..255.
		/// </summary>
		public static int LMDHLStoRGB(int hlsc)
		{
			int r;
			int g;
			int b;

			int H = Windows.Unit.GetRValue((uint)hlsc);
			int L = Windows.Unit.GetGValue((uint)hlsc);
			int S = Windows.Unit.GetBValue((uint)hlsc);

			// Zero saturation is grey: all three channels equal L rescaled, e.g. L=126 gives
			// 126*255/252 = 127 after integer division.
			if (S == 0)
			{
				r = L*255 / 252;
				g = r;
				b = r;
				// A grey input must carry H = 168; any other hue with S = 0 raises the
				// conversion-error exception.
				if (H != 168)
					throw( new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), "ZALNETOR.Vcl.LMDRTLXConst:SHLSToRGBConvertError")));
			}
			else
			{
				int v1, v2;
				// v2 is the upper lightness bound, rounded by adding 126 (half of 252) before
				// dividing. For example, L=126 and S=252 gives (126*504+126)/252 = 252, so v1 = 0.
				if (L <= 126)
					v2 = (L * (252 + S) + 126) / 252;
				else
					v2 = L + S - (L * S + 126) / 252;
				v1 = 2*L - v2;

				// nv is evaluated at hues H+84, H and H-84, a third of the 252 scale apart. Each
				// result is rescaled to 0..255 with rounding and clamped.
				g = Borland.Vcl.Math.Unit.Max(0, Borland.Vcl.Math.Unit.Min(255, (nv(v1, v2, H + 84) * 255 + 126) / 252));
				r = Borland.Vcl.Math.Unit.Max(0, Borland.Vcl.Math.Unit.Min(255, (nv(v1, v2, H) * 255 + 126) / 252));
				b = Borland.Vcl.Math.Unit.Max(0, Borland.Vcl.Math.Unit.Min(255, (nv(v1, v2, H - 84) * 255 + 126) / 252));
			}

			// The bytes are packed in the order g, r, b, matching the hue offsets +84, 0 and -84
			// used above.
			return (int)Windows.Unit.RGB((byte)g, (byte)r, (byte)b);
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORSetDisabled(Borland.Vcl.Graphics.TBitmap FOriginal)
		{
			// Redraws FOriginal in place as an embossed disabled image: a highlight copy one pixel
			// down and right, with a shadow copy on top.
			uint BColor;
			// create a monochrome bitmap with the mask: the text will be black and the
			// background will be white. It will be used as a mask
			Borland.Vcl.Graphics.TBitmap TempBitmap = new Borland.Vcl.Graphics.TBitmap();
			// Copying a colour image into a monochrome bitmap maps pixels equal to the source
			// background colour to white and all others to black.
			TempBitmap.Width = FOriginal.Width;
			TempBitmap.Height = FOriginal.Height;
			TempBitmap.Monochrome = true;

			uint mDC = TempBitmap.Canvas.Handle;

			// copy the mask to the temporary bitmap
			TempBitmap.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, FOriginal.Width, FOriginal.Height),
			   FOriginal.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, FOriginal.Width, FOriginal.Height));
			// The whole image is cleared to the button face colour before the two coloured passes
			// are drawn over it.
			FOriginal.Canvas.Brush.Color = clBtnFace;
			FOriginal.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, FOriginal.Width, FOriginal.Height));
			FOriginal.Canvas.Brush.Color = clBtnHighlight;

			// src=temporary bitmap
			// dest = source image
			BColor = FOriginal.Canvas.Handle;
			// With text colour white and background black, the mono mask's black (content) pixels
			// arrive as all ones. DSPDxax then paints the brush there and leaves the destination
			// where the mask is white.
			Windows.Unit.SetTextColor(BColor, 0x00FFFFFF);
			Windows.Unit.SetBkColor(BColor, 0);
			// Drawing at (1,1) with width and height reduced by one keeps the offset highlight
			// copy inside the bitmap.
			Windows.Unit.BitBlt(BColor, 1, 1, FOriginal.Width - 1, FOriginal.Height - 1, mDC, 0, 0, ROP_DSPDxax);

			// The brush is changed before Handle is read again, so the new brush is the pattern
			// BitBlt uses in the second pass.
			FOriginal.Canvas.Brush.Color = clBtnShadow;
			BColor = FOriginal.Canvas.Handle;
			Windows.Unit.SetTextColor(BColor, 0x00FFFFFF);
			Windows.Unit.SetBkColor(BColor, 0);
			Windows.Unit.BitBlt(BColor, 0, 0, FOriginal.Width, FOriginal.Height, mDC, 0, 0, ROP_DSPDxax);

			// Only the temporary mask is freed; FOriginal stays owned by the caller.
			TempBitmap.Free();
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORSetGrayscaleDisabled([In] Borland.Vcl.Graphics.TBitmap FOriginal)
		{
			// Passing FOriginal as both source and target, with the full rectangle and origin
			// (0,0), converts the bitmap in place.
			ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpGrayScale(FOriginal, Borland.Vcl.Types.Unit.Rect(0, 0, FOriginal.Width, FOriginal.Height), FOriginal,
			  Borland.Vcl.Types.Unit.Point(0, 0));
		}

		//// -------------------------------------------------------------------------

		public static unsafe void ZALNETORAlphaCopyRect([Borland.Vcl.Windows.HDC] uint DestDC, Borland.Vcl.Types.TRect Dest,
			[Borland.Vcl.Windows.HDC] uint SourceDC, Borland.Vcl.Types.TRect Source, byte AlphaLevel, bool UseAlphaLevel)
		{
			// Blends Source onto DestDC over Dest. Both images are copied into 32-bit bitmaps,
			// mixed per pixel in unmanaged buffers, and the result is copied back to DestDC.
			Borland.Vcl.Graphics.TColor r1;
			int Index;
			Borland.Vcl.Graphics.TColor r2;
			int r;
			int v1;
			int v2;
			int Width;
			int h;
			Borland.Vcl.Graphics.TBitmap Mask;
			Borland.Vcl.Graphics.TBitmap DestBitmap;
			int i;
			Borland.Vcl.Windows.tagBITMAPINFO BmpInfo = new Borland.Vcl.Windows.tagBITMAPINFO();
			BmpInfo.__Initialize__();

			DestBitmap = new Borland.Vcl.Graphics.TBitmap();
			DestBitmap.Width = Dest.Right - Dest.Left;
			DestBitmap.Height = Dest.Bottom - Dest.Top;
			DestBitmap.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf32bit;

			Mask = new Borland.Vcl.Graphics.TBitmap();
			Mask.Width = Dest.Right - Dest.Left;
			Mask.Height = Dest.Bottom - Dest.Top;
			Mask.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf32bit;

			// Equal sizes use a plain copy; otherwise the source is stretched to fill DestBitmap.
			if (((Dest.Right - Dest.Left) == (Source.Right - Source.Left)) && ((Dest.Bottom - Dest.Top) == (Source.Bottom - Source.Top)))
				Windows.Unit.BitBlt(DestBitmap.Canvas.Handle, 0, 0, Dest.Right - Dest.Left, Dest.Bottom - Dest.Top,
				  SourceDC, Source.Left, Source.Top, Windows.Unit.SRCCOPY);
			else
				Windows.Unit.StretchBlt(DestBitmap.Canvas.Handle, 0, 0, DestBitmap.Width, DestBitmap.Height,
				  SourceDC, Source.Left, Source.Top, Source.Right - Source.Left, Source.Bottom - Source.Top, Windows.Unit.SRCCOPY);

			// Mask receives what is already on DestDC inside Dest; it serves as the background of
			// the blend.
			Windows.Unit.BitBlt(Mask.Canvas.Handle, 0, 0, Dest.Right - Dest.Left, Dest.Bottom - Dest.Top, DestDC, Dest.Left, Dest.Top, Windows.Unit.SRCCOPY);

			// Both buffers use the same 32-bit uncompressed header, so one pixel index addresses
			// the same pixel in each.
			BmpInfo.bmiHeader.biSize = (uint)sizeof(Borland.Vcl.Windows.tagBITMAPINFOHEADER);
			BmpInfo.bmiHeader.biWidth = DestBitmap.Width;
			BmpInfo.bmiHeader.biHeight = DestBitmap.Height;
			BmpInfo.bmiHeader.biPlanes = 1;
			BmpInfo.bmiHeader.biBitCount = 32;
			BmpInfo.bmiHeader.biCompression = 0;

			// Buffer size in bytes is width times height times four, e.g. 10x5 gives 200.
			h = (DestBitmap.Width * DestBitmap.Height) * 4;

			// Allocation of greed memory to access the pixels
			IntPtr DestBits = Marshal.AllocHGlobal(h);
			Windows.Unit.GetDIBits(DestDC, DestBitmap.Handle, 0, (uint)DestBitmap.Height, DestBits, ref BmpInfo, Windows.Unit.DIB_RGB_COLORS);
			IntPtr MaskBits = Marshal.AllocHGlobal(h);
			Windows.Unit.GetDIBits(DestDC, Mask.Handle, 0, (uint)DestBitmap.Height, MaskBits, ref BmpInfo, Windows.Unit.DIB_RGB_COLORS);

			Width = DestBitmap.Width;
			// Row and column bounds come from Dest, which has the same size as both bitmaps.
			for (i = 0; i <= (Dest.Bottom - Dest.Top - 1); i++)
				for (r = 0; r <= (Dest.Right - Dest.Left - 1); r++)
				{
					Index = (i * Width + r) * 4;
					v1 = Marshal.ReadInt32(DestBits, Index);
					v2 = Marshal.ReadInt32(MaskBits, Index);

					r1 = (Borland.Vcl.Graphics.TColor)v1;
					r2 = (Borland.Vcl.Graphics.TColor)v2;
					// Without UseAlphaLevel, the top byte of each source pixel replaces
					// AlphaLevel, so the passed value is ignored in that mode.
					if (!UseAlphaLevel)
						AlphaLevel = (byte)((int)r1 >> 24);

					// Each channel is (src*A + back*(256-A)) >> 8, with the high byte shifted into
					// place. For example, red 200 over 100 at A=128 gives 38400, and 38400<<8
					// masked by 0xFF0000 is 0x960000, i.e. 150. The top byte of the result is left
					// zero.
					v1 = ((((int)r1 & 0xFF0000) >> 16) * AlphaLevel +
						  (((int)r2 & 0xFF0000) >> 16) * (256 - AlphaLevel) << 8) & 0xFF0000 |
						((((int)r1 & 0x00FF00) >> 8) * AlphaLevel +
						  (((int)r2 & 0x00FF00) >> 8) * (256 - AlphaLevel) << 0) & 0x00FF00 |
						   (((int)r1 & 0x0000FF) * AlphaLevel +
							  ((int)r2 & 0x0000FF) * (256 - AlphaLevel) >> 8) & 0x0000FF;
					Marshal.WriteInt32(DestBits, Index, v1);
				}

			// The blended pixels go back into DestBitmap before it is copied onto DestDC at Dest.
			SetDIBits(DestBitmap.Canvas.Handle, DestBitmap.Handle, 0, (uint)DestBitmap.Height, DestBits, ref BmpInfo, Windows.Unit.DIB_RGB_COLORS);

			Windows.Unit.BitBlt(DestDC, Dest.Left, Dest.Top, Dest.Right - Dest.Left, Dest.Bottom - Dest.Top, DestBitmap.Canvas.Handle, 0, 0, Windows.Unit.SRCCOPY);

			DestBitmap.Free();
			Mask.Free();

			// The unmanaged buffers are freed manually; an exception before this point would leave
			// them allocated.
			Marshal.FreeHGlobal(MaskBits);
			Marshal.FreeHGlobal(DestBits);
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORAlphaFillRect(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect ARect, Borland.Vcl.Graphics.TColor Color, byte AlphaLevel)
		{
			var Mask = new Borland.Vcl.Graphics.TBitmap();
			// The mask is one pixel larger than ARect in each direction, so the size test in
			// ZALNETORAlphaCopyRect fails and the solid colour is stretched down to ARect.
			Mask.Width = ARect.Right - ARect.Left + 1;
			Mask.Height = ARect.Bottom - ARect.Top + 1;
			Mask.Canvas.Brush.Color = Color;
			Mask.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Mask.Width, Mask.Height));
			// UseAlphaLevel is true, so the single AlphaLevel applies to every pixel and the fill
			// bitmap's top byte is never read.
			ZALNETORAlphaCopyRect(Canvas.Handle, ARect, Mask.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, Mask.Width, Mask.Height), AlphaLevel, true);
			Mask.Free();
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORAlphaFillRect(int ADC, Borland.Vcl.Types.TRect ARect, Borland.Vcl.Graphics.TColor Color, byte AlphaLevel)
		{
			// Same as the canvas overload, but takes a raw DC as an int, which is cast to the
			// unsigned handle type for ZALNETORAlphaCopyRect.
			var Mask = new Borland.Vcl.Graphics.TBitmap();
			Mask.Width = ARect.Right - ARect.Left + 1;
			Mask.Height = ARect.Bottom - ARect.Top + 1;
			Mask.Canvas.Brush.Color = Color;
			Mask.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Mask.Width, Mask.Height));
			ZALNETORAlphaCopyRect((uint)ADC, ARect, Mask.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, Mask.Width, Mask.Height), AlphaLevel, true);
			Mask.Free();
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORAlphaCopyRect2([Borland.Vcl.Windows.HDC] uint DestDC, Borland.Vcl.Types.TRect Dest,
		  [Borland.Vcl.Windows.HDC] uint SourceDC, Borland.Vcl.Types.TRect Source, Borland.Vcl.Graphics.TBitmap Mask, byte AlphaLevel)
		{
		}

		//// -------------------------------------------------------------------------

		public static unsafe bool ZALNETORIsAlphaEmpty(Borland.Vcl.Graphics.TBitmap bmp)
		{
			int i;
			int h;
			bool b;
			IntPtr Rgn;
			Borland.Vcl.Windows.tagBITMAPINFO bm1 = new Borland.Vcl.Windows.tagBITMAPINFO();
			bm1.__Initialize__();

			// The result is true unless the bitmap is 32-bit and some pixel has a non-zero top
			// byte. Other pixel formats and zero-sized bitmaps give true.
			b = true;
			if (bmp.PixelFormat == Borland.Vcl.Graphics.TPixelFormat.pf32bit)
			{
				bm1.bmiHeader.biSize = (uint)sizeof(Borland.Vcl.Windows.tagBITMAPINFOHEADER);
				bm1.bmiHeader.biWidth = bmp.Width;
				bm1.bmiHeader.biHeight = bmp.Height;
				bm1.bmiHeader.biPlanes = 1;
				bm1.bmiHeader.biBitCount = 32;
				bm1.bmiHeader.biCompression = 0;

				h = bmp.Width * bmp.Height;
				Rgn = Marshal.AllocHGlobal(h * 4);
				Windows.Unit.GetDIBits(bmp.Canvas.Handle, bmp.Handle, 0, (uint)bmp.Height, Rgn, ref bm1, Windows.Unit.DIB_RGB_COLORS);
				// The scan stops at the first pixel with a non-zero alpha byte.
				for (i = 0; i <= h - 1; i++)
				{
					b = true;
					if ((Marshal.ReadInt32(Rgn, i * 4) & unchecked((int)0xFF000000)) != 0)
					{
						b = false;
						break;
					}
				}
				Marshal.FreeHGlobal(Rgn);
			}
			return b;
		}

		//// -------------------------------------------------------------------------

		public static int ZALNETORDrawTextW([Borland.Vcl.Windows.HDC] uint hDC, string lpString, int nCount, ref Borland.Vcl.Types.TRect lpRect, uint uFormat)
		{
			// Thin wrapper over the Windows DrawTextW call, returning its result unchanged.
			return Windows.Unit.DrawTextW(hDC, lpString, nCount, ref lpRect, uFormat);
		}

		//// -------------------------------------------------------------------------

		public static int ZALNETORDrawText([Borland.Vcl.Windows.HDC] uint hDC, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString][In] string lpString, int nCount, ref Borland.Vcl.Types.TRect lpRect, uint uFormat)
		{
			// Forwards to the Unicode path, so both names draw through DrawTextW.
			return ZALNETORDrawTextW(hDC, lpString, nCount, ref lpRect, uFormat);
		}

		//// -------------------------------------------------------------------------

		public static Borland.Vcl.Types.TSize ZALNETORGetTextExtent(TCanvas ACanvas, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString][In] string AText)
		{
			return ACanvas.TextExtent(AText);
		}

		//// -------------------------------------------------------------------------

		public static int ZALNETORGetTextHeight(Borland.Vcl.Graphics.TCanvas ACanvas, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString][In] string AText)
		{
			// Height is the cy field of the canvas's TextExtent for the string.
			return ZALNETORGetTextExtent(ACanvas, AText).cy;
		}

		//// -------------------------------------------------------------------------

		public static int ZALNETORGetTextWidth(Borland.Vcl.Graphics.TCanvas ACanvas, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString][In] string AText)
		{
			return ZALNETORGetTextExtent(ACanvas, AText).cx;
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORDrawTypedTextW(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect Bounds, [In]string Text, int Flags,
			ZALNETORGraph.TLMDTextDrawType DrawType)
		{
			// Bounds is a by-value copy, so offsets and any rectangle changes made by DrawTextW
			// never reach the caller. DrawType values other than the three handled ones draw
			// nothing.
			Borland.Vcl.Graphics.TColor r;
			switch (DrawType)
			{
				case ZALNETORGraph.TLMDTextDrawType.tdtNormal:
					// A null Text gives a count of zero.
					ZALNETORDrawTextW(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					break;
				case ZALNETORGraph.TLMDTextDrawType.tdtShadowed:
					// The shadow copy is drawn 2 pixels down and right in clBtnShadow. The
					// rectangle and font colour are then restored, and the normal text is drawn
					// over it.
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, 2, 2);
					r = Canvas.Font.Color;
					Canvas.Font.Color = clBtnShadow;
					ZALNETORDrawTextW(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, -2, -2);
					Canvas.Font.Color = r;
					ZALNETORDrawTextW(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					break;
				case ZALNETORGraph.TLMDTextDrawType.tdtRaised:
					// The raised effect draws a highlight copy 1 pixel up and left, then the
					// normal text at the original position.
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, -1, -1);
					r = Canvas.Font.Color;
					Canvas.Font.Color = clBtnHighlight;
					ZALNETORDrawTextW(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, 1, 1);
					Canvas.Font.Color = r;
					ZALNETORDrawTextW(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					break;
			}
		}

		/// <summary>
		/// ANSI counterpart of ZALNETORDrawTypedTextW: the same three effects and offsets, drawn
		/// with DrawText and int_Ref instead of the Unicode calls.
		/// </summary>
		public static void ZALNETORDrawTypedText(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect Bounds, [In]string Text, int Flags,
			ZALNETORGraph.TLMDTextDrawType DrawType)
		{
			Borland.Vcl.Graphics.TColor r;
			switch (DrawType)
			{
				case ZALNETORGraph.TLMDTextDrawType.tdtNormal:
					Windows.Unit.DrawText(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					break;     
				case ZALNETORGraph.TLMDTextDrawType.tdtShadowed:
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, 2, 2);
					r = Canvas.Font.Color;
					Canvas.Font.Color = clBtnShadow;
					Windows.Unit.DrawText(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, -2, -2);
					Canvas.Font.Color = r;
					Windows.Unit.DrawText(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					break;
				case ZALNETORGraph.TLMDTextDrawType.tdtRaised:
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, -1, -1);
					r = Canvas.Font.Color;
					Canvas.Font.Color = clBtnHighlight;
					Windows.Unit.DrawText(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					Borland.Vcl.Types.Unit.OffsetRect(ref Bounds, 1, 1);
					Canvas.Font.Color = r;
					Windows.Unit.DrawText(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(Text), Text?.Length ?? 0, ref Bounds, (uint)Flags);
					break;
			}
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORDrawTransparentBitmapEx([Borland.Vcl.Windows.HDC] uint DC, Borland.Vcl.Graphics.TBitmap Bitmap, int X, int Y, Borland.Vcl.Types.TRect Src, Borland.Vcl.Graphics.TColor Transparent)
		{
			// Draws the Src part of Bitmap at (X,Y), leaving destination pixels visible wherever
			// the bitmap matches Transparent. The bitmap's pixels are temporarily changed and
			// restored at the end.
			int cx;
			int cy;
			uint MemDC = Windows.Unit.CreateCompatibleDC(DC);
			Windows.Unit.SelectObject(MemDC, Bitmap.Handle);

			cx = Src.Right - Src.Left;
			cy = Src.Bottom - Src.Top;

			uint oldMaskDC;
			uint oldInvMaskDC;
			uint oldTargetDC;
			uint oldTempDC;

			uint DC1 = Windows.Unit.CreateCompatibleDC(DC);
			uint DC2 = Windows.Unit.CreateCompatibleDC(DC);
			uint DC3 = Windows.Unit.CreateCompatibleDC(DC);
			uint DC4 = Windows.Unit.CreateCompatibleDC(DC);
			// The first two bitmaps are monochrome masks; the other two match DC's colour format
			// for the saved source and the composed result.
			uint Bmp1 = Windows.Unit.CreateBitmap(cx, cy, 1, 1, IntPtr.Zero);
			uint Bmp2 = Windows.Unit.CreateBitmap(cx, cy, 1, 1, IntPtr.Zero);
			uint Bmp3 = Windows.Unit.CreateCompatibleBitmap(DC, cx, cy);
			uint Bmp4 = Windows.Unit.CreateCompatibleBitmap(DC, cx, cy);
			oldMaskDC = Windows.Unit.SelectObject(DC1, Bmp1);
			oldInvMaskDC = Windows.Unit.SelectObject(DC2, Bmp2);
			oldTargetDC = Windows.Unit.SelectObject(DC3, Bmp3);
			oldTempDC = Windows.Unit.SelectObject(DC4, Bmp4);

			Windows.Unit.SetMapMode(MemDC, Windows.Unit.GetMapMode(DC));
			// Saves the untouched Src area so the bitmap can be restored after it is masked in
			// place.
			Windows.Unit.BitBlt(DC4, 0, 0, cx, cy, MemDC, Src.Left, Src.Top, Windows.Unit.SRCCOPY);
			// With the background colour set to the key colour, the colour-to-mono copy makes
			// key-coloured pixels white and all others black in Bmp2.
			uint OldBKColor = Windows.Unit.SetBkColor(MemDC, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Transparent));
			Windows.Unit.BitBlt(DC2, 0, 0, cx, cy, MemDC, Src.Left, Src.Top, Windows.Unit.SRCCOPY);
			Windows.Unit.SetBkColor(MemDC, OldBKColor);
			// Bmp1 is the inverse mask: white where the bitmap is opaque.
			Windows.Unit.BitBlt(DC1, 0, 0, cx, cy, DC2, 0, 0, Windows.Unit.NOTSRCCOPY);
			Windows.Unit.BitBlt(DC3, 0, 0, cx, cy, DC, X, Y, Windows.Unit.SRCCOPY);
			// ANDing the mask into the destination copy keeps the background where the bitmap is
			// transparent and blacks out the opaque area.
			Windows.Unit.BitBlt(DC3, 0, 0, cx, cy, DC2, 0, 0, Windows.Unit.SRCAND);
			// This blacks out the key-coloured pixels in the bitmap itself. The OR below then adds
			// only opaque pixels onto the prepared background.
			Windows.Unit.BitBlt(MemDC, Src.Left, Src.Top, cx, cy, DC1, 0, 0, Windows.Unit.SRCAND);
			Windows.Unit.BitBlt(DC3, 0, 0, cx, cy, MemDC, Src.Left, Src.Top, Windows.Unit.SRCPAINT);
			Windows.Unit.BitBlt(DC, X, Y, cx, cy, DC3, 0, 0, Windows.Unit.SRCCOPY);
			// Restores the bitmap area from the copy saved before masking.
			Windows.Unit.BitBlt(MemDC, Src.Left, Src.Top, cx, cy, DC4, 0, 0, Windows.Unit.SRCCOPY);

			// Selecting the saved objects back returns each created bitmap, which is then deleted
			// before its DC.
			Windows.Unit.DeleteObject(Windows.Unit.SelectObject(DC1, oldMaskDC));
			Windows.Unit.DeleteObject(Windows.Unit.SelectObject(DC2, oldInvMaskDC));
			Windows.Unit.DeleteObject(Windows.Unit.SelectObject(DC3, oldTargetDC));
			Windows.Unit.DeleteObject(Windows.Unit.SelectObject(DC4, oldTempDC));

			Windows.Unit.DeleteDC(DC3);
			Windows.Unit.DeleteDC(DC1);
			Windows.Unit.DeleteDC(DC2);
			Windows.Unit.DeleteDC(DC4);
			Windows.Unit.DeleteDC(MemDC);
		}


		//// -------------------------------------------------------------------------

		public static void ZALNETORTiledPaint(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Graphics.TBitmap Bitmap, Borland.Vcl.Types.TRect ARect)
		{
			// Forwards to the HDC overload using the canvas handle.
			ZALNETORTiledPaint(Canvas.Handle, Bitmap, ARect);
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORTiledPaint([Borland.Vcl.Windows.HDC] uint ADC, Borland.Vcl.Graphics.TBitmap Bitmap, Borland.Vcl.Types.TRect ARect)
		{
			int x;
			int y;

			// Tiles run left to right, top to bottom from the rectangle's top-left corner. An
			// empty ARect draws nothing.
			y = ARect.Top;
			while (y < ARect.Bottom)
			{
				x = ARect.Left;
				while (x < ARect.Right)
				{
					// The last column and row are clipped to ARect. For example, width 100 with
					// 32-pixel tiles blits at x = 0, 32, 64 and 96, and the last tile is 4 wide.
					Borland.Vcl.Types.TRect tile = Borland.Vcl.Types.Unit.Rect(x, y, Borland.Vcl.Math.Unit.Min(x + Bitmap.Width, ARect.Right),
						Borland.Vcl.Math.Unit.Min(y + Bitmap.Height, ARect.Bottom));
					Windows.Unit.BitBlt(ADC, x, y, tile.Right - tile.Left, tile.Bottom - tile.Top,
						Bitmap.Canvas.Handle, 0, 0, Windows.Unit.SRCCOPY);
					// The step is the full bitmap size, so every tile starts at source point
					// (0,0).
					x += Bitmap.Width;
				}

				y += Bitmap.Height;
			}
		}

		/// <summary>
		/// A negative width or height makes ZALNETORFillSolidRect fill back from the given edge, so
		/// the right and bottom lines land on column x+cx-1 and row y+cy-1. The top line is one
		/// pixel shorter when a right side is drawn, and the left line is one shorter when a bottom
		/// side is drawn, so those corners take clrBottomRight.
		/// </summary>
		internal static void Draw3dRectEx([Borland.Vcl.Windows.HDC] uint DC, int x, int y, int cx, int cy, uint clrTopLeft, uint clrBottomRight, ZALNETORGraph.TLMDBorderSides BorderSides)
		{
			int v;
			// Each side is tested independently, so any subset of sides can be drawn; an empty set
			// draws nothing.
			if ((BorderSides & ZALNETORGraph.TLMDBorderSides.ebsTop) != 0)
			{
				if ((BorderSides & ZALNETORGraph.TLMDBorderSides.ebsRight) != 0)
					v = 1;
				else
					v = 0;
				ZALNETORFillSolidRect(DC, x, y, cx - v, 1, (Borland.Vcl.Graphics.TColor)(int)clrTopLeft);
			}

			if ((BorderSides & ZALNETORGraph.TLMDBorderSides.ebsLeft) != 0)
			{
				if ((BorderSides & ZALNETORGraph.TLMDBorderSides.ebsBottom) != 0)
					v = 1;
				else
					v = 0;

				ZALNETORFillSolidRect(DC, x, y, 1, cy - v, (Borland.Vcl.Graphics.TColor)(int)clrTopLeft);
			}

			// The right line starts at x+cx with width -1, so it fills the column just inside that
			// edge.
			if ((BorderSides & ZALNETORGraph.TLMDBorderSides.ebsRight) != 0)
				ZALNETORFillSolidRect(DC, x + cx, y, -1, cy, (Borland.Vcl.Graphics.TColor)(int)clrBottomRight);

			if ((BorderSides & ZALNETORGraph.TLMDBorderSides.ebsBottom) != 0)
				ZALNETORFillSolidRect(DC, x, y + cy, cx, -1, (Borland.Vcl.Graphics.TColor)(int)clrBottomRight);
		}

		//// -------------------------------------------------------------------------

		public static void ZALNETORDrawButtonFrame([Borland.Vcl.Windows.HDC] uint DC, Borland.Vcl.Types.TRect rc, bool Focused, bool Pushed, 
			Borland.Vcl.Graphics.TColor ButtonColor, bool Thin, ZALNETORGraph.TLMDBorderSides BorderSides)
		{
			// Chooses the four frame colours (fc, hc, nc, sc) from ButtonColor and passes them to
			// the colour-taking overload.
			int Fac;
			Borland.Vcl.Graphics.TColor fc;
			Borland.Vcl.Graphics.TColor hc;
			Borland.Vcl.Graphics.TColor nc;
			Borland.Vcl.Graphics.TColor sc;

			// Only the symbolic clBtnFace value takes this path; an RGB value equal to the face
			// colour goes through the HLS branch.
			if (ButtonColor == clBtnFace)
			{
				fc = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(clBtnHighlight);
				hc = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(cl3DDkShadow);
				nc = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(clBtnFace);
				sc = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(clBtnShadow);

				ZALNETORDrawButtonFrame(DC, rc, Focused, Pushed, ButtonColor, Thin, fc, hc, nc, sc, BorderSides);
			}
			else
			{
				ButtonColor = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(ButtonColor);
				Fac = (int)LMDRGBtoHLS((int)ButtonColor);
				int h = Fac;
				int s = Fac;
				int n = Fac;
				// TheL is the middle byte of the packed HLS value, the byte LMDHLStoRGB reads as
				// lightness.
				int TheL = (Fac & 0x00FF00) >> 8;
				if (TheL != 0)
				{
					// Each shade keeps H and S and changes only L, capped at 239. For example,
					// L=120 gives 160 for fc, 60 for hc and 80 for sc. nc stays the button colour
					// itself.
					Fac = Borland.Vcl.Math.Unit.Min(239, ((Fac & 0x00FF00) >> 8) + TheL / 3) << 8 | (Fac & 0xFF00FF);
					h = Borland.Vcl.Math.Unit.Min(239, ((h & 0x00FF00) >> 8) - TheL / 2) << 8 | (h & 0xFF00FF);
					n = Borland.Vcl.Math.Unit.Min(239, ((n & 0x00FF00) >> 8) - TheL / 3) << 8 | (n & 0xFF00FF);

					fc = (Borland.Vcl.Graphics.TColor)LMDHLStoRGB(Fac);
					hc = (Borland.Vcl.Graphics.TColor)LMDHLStoRGB(h);
					nc = ButtonColor;
					sc = (Borland.Vcl.Graphics.TColor)LMDHLStoRGB(n);
					ZALNETORDrawButtonFrame(DC, rc, Focused, Pushed, ButtonColor, Thin, fc, hc, nc, sc, BorderSides);
				}
				else
				{
					// With zero lightness, the shades fall back to the system highlight,
					// dark-shadow and shadow colours, while nc keeps the requested button colour.
					fc = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(clBtnHighlight);
					hc = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(cl3DDkShadow);
					nc = ButtonColor;
					sc = (Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(clBtnShadow);
					ZALNETORDrawButtonFrame(DC, rc, Focused, Pushed, ButtonColor, Thin, fc, hc, nc, sc, BorderSides);
				}
			}
		}
	}
}
