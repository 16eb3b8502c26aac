/*
 * Draws bitmaps onto VCL canvases in plain, centered, stretched or tiled layouts, with optional
 * transparency from a brush copy, a caller-supplied mask or masks built on the fly.
 * ZALNETORBmpDraw picks the source canvas and palette from a TBitmap and then hands off to
 * ZALNETORBmpDrawExt. ZALNETORBmpDrawExt shares its target canvas, source rectangle and source
 * size with the nx and ny helpers through one TDrawArrowVars passed by reference. The other
 * routines fill rectangles with patterns or textures, convert between icons, bitmaps and screen
 * pixels, and build gradient colour lists and palettes.
 */
namespace ZALNETOR.Vcl.ZALNETORGraphUtils {
	using System;
	using System.Runtime.InteropServices;

	using Borland.Delphi.System;
	using Borland.Vcl;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Messages;
	using Borland.Vcl.Types;
	using Borland.Vcl.Windows;

	using ZALNETOR.Vcl.ZALNETORClass;
	using ZALNETOR.Vcl.ZALNETORGraph;
	using ZALNETOR.Vcl.ZALNETORSysIn;
	using ZALNETOR.Vcl.ZALNETORProcs;
	using ZALNETOR.Vcl.ZALNETORThemes;

	public partial class Unit
	{
		/// <summary>
		/// Draws one masked cell by applying the mask canvas and then the image canvas, each
		/// stretched from a bw by bh source into the w by h destination. The order matters because
		/// the second copy combines with the result of the first. The source rectangles start at
		/// (0,0) because the canvases passed in hold only the extracted source region. The caller's
		/// CopyMode is restored afterwards.
		/// </summary>
		internal static void nx([In] ref TDrawArrowVars b, int x, int y, int w, int h, TCanvas aSrc, TCanvas aSrc1)
		{
			// Draw MaskBitmap
			int c = b.aCanvas.CopyMode;

			b.aCanvas.CopyMode = 8913094;
			b.aCanvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(x, y, w, h), aSrc1, Borland.Vcl.Types.Unit.Rect(0, 0, b.bw, b.bh));

			// Draw BitmapImage
			b.aCanvas.CopyMode = 15597702;
			b.aCanvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(x, y, w, h), aSrc, Borland.Vcl.Types.Unit.Rect(0, 0, b.bw, b.bh));
			b.aCanvas.CopyMode = c;
		}

		/// <summary>
		/// Same two-pass masked copy as nx, but both source rectangles start at b.srcRect's
		/// top-left corner. This lets it read directly from the caller's full source and mask
		/// canvases.
		/// </summary>
		internal static void ny([In] ref TDrawArrowVars b, int x, int y, int w, int h, TCanvas aSrc, TCanvas aSrc1)
		{
			// Draw MaskBitmap
			int c = b.aCanvas.CopyMode;

			b.aCanvas.CopyMode = 8913094;
			b.aCanvas.CopyRect(Borland.Vcl.Types.TRect.Bounds(x, y, w, h), aSrc1,
				Borland.Vcl.Types.TRect.Bounds(b.srcRect.Left, b.srcRect.Top, b.bw, b.bh));

			// Draw BitmapImage
			b.aCanvas.CopyMode = 15597702;
			b.aCanvas.CopyRect(Borland.Vcl.Types.TRect.Bounds(x, y, w, h), aSrc,
				Borland.Vcl.Types.TRect.Bounds(b.srcRect.Left, b.srcRect.Top, b.bw, b.bh));
			b.aCanvas.CopyMode = c;
		}

		/// <summary>
		/// Returns the rectangle actually covered, or an empty rectangle when aRect is empty.
		/// Layout is chosen from flags: 8 centers, 16 stretches, 32 tiles, and none draws at
		/// aRect's origin. Later checks overwrite bm, so tiling wins over stretching, which wins
		/// over centering. Transparency is chosen next: 128 uses BrushCopy with Add as a TBitmap,
		/// 256 uses Add as a mask canvas, and 64 builds masks from srcCanvas and TransColor.
		/// Otherwise a plain CopyRect is done.
		/// </summary>
		public static Borland.Vcl.Types.TRect ZALNETORBmpDrawExt(TCanvas aCanvas, [In] Borland.Vcl.Types.TRect aRect,
			TCanvas srcCanvas, Borland.Vcl.Types.TRect srcRect, ushort flags, TColor TransColor,
			[Borland.Vcl.Windows.HPALETTE] uint pal, object Add)
		{
			TDrawArrowVars b = new TDrawArrowVars();
			Borland.Vcl.Types.TRect bs = default(Borland.Vcl.Types.TRect), r; uint x;
			int y;
			TBitmap maskBmp, bh; int c, g, h, w;
			byte bm = 0;

			b.srcRect = srcRect;
			b.aCanvas = aCanvas;
			Borland.Vcl.Windows.Unit.SetRectEmpty(out r);

			if (!Borland.Vcl.Types.Unit.IsRectEmpty(aRect))
			{
				h = 0;
				w = 0;
				// bh and bw are the source height and width. nx and ny read them through b.
				b.bh = b.srcRect.Bottom - b.srcRect.Top;
				b.bw = b.srcRect.Right - b.srcRect.Left;

				if ((flags & 8) == 8)
				{
					bm = 1;
					// bs holds left and top with width and height in its Right and Bottom fields;
					// Bounds turns it into a real rectangle later. Example: aRect 0,0,100,60 with
					// a 40x20 source gives left 30, top 20.
					bs = Borland.Vcl.Types.Unit.Rect(aRect.Left +
						(aRect.Right - aRect.Left - b.bw) / 2,
						aRect.Top + (aRect.Bottom - aRect.Top - b.bh) / 2, b.bw, b.bh);
				}
				if ((flags & 16) == 16)
				{
					Borland.Vcl.Windows.Unit.SetStretchBltMode(b.aCanvas.Handle, 3);
					bm = 2;
					h = aRect.Bottom - aRect.Top;
					w = aRect.Right - aRect.Left;
					bs = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, w, h);
					// Values 1024 and 512 together use ZALNETORAffineRect, which is then shifted
					// to aRect's origin. 1024 alone fills the width and scales the height. For
					// example, w 200 with a 100x50 source gives height 100. 512 alone fills the
					// height instead.
					if ((flags & 1536) == 1536)
					{
						bs = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORAffineRect(Borland.Vcl.Types.Unit.Rect(0, 0, b.bw, b.bh), Borland.Vcl.Types.Unit.Rect(0, 0, w, h));
						bs.Left = bs.Left + aRect.Left;
						bs.Top = bs.Top + aRect.Top;
					}
					else
					{
						if ((flags & 1024) == 1024)
							bs = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, w, (int)System.Math.Round((double)(w) / b.bw * b.bh));
						if ((flags & 512) == 512)
							bs = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, (int)System.Math.Round((double)(h) / b.bh * b.bw), h);
					}
				}
				if ((flags & 32) == 32)
				{
					bm = 3;
					// Guards the divisions below. h and w count rows and columns, and the loops
					// run 0..h inclusive. Example: a height of 100 with bh 30 gives h 4, so 5 rows
					// covering 150 pixels.
					if (b.bh != 0 && b.bw != 0)
					{
						h = (aRect.Bottom - aRect.Top) / b.bh + 1;
						w = (aRect.Right - aRect.Left) / b.bw + 1;
					}
				}
				if (bm == 0) bs = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, b.bw, b.bh);

				// When bs is empty, the reported rectangle falls back to the whole aRect.
				if (Borland.Vcl.Types.Unit.IsRectEmpty(bs)) r = aRect;
				else r = Borland.Vcl.Types.TRect.Bounds(bs.Left, bs.Top, bs.Right, bs.Bottom);

				// Masked Copy Functions all use the CopyRect call
				// to draw the bitmap.
				if ((flags & 128) == 128)
				{
					b.aCanvas.Brush.Color = TransColor;
					// Add must be a TBitmap here. Its TransparentColor picks the pixels BrushCopy
					// replaces with the brush, which is set to TransColor.
					bh = Add as TBitmap;
					switch (bm)
					{
						case 0:
						case 1:
						case 2:
							bs = Borland.Vcl.Types.TRect.Bounds(bs.Left, bs.Top, bs.Right, bs.Bottom);
							b.aCanvas.BrushCopy(bs, bh, b.srcRect, bh.TransparentColor);
							break;
						case 3:
							bs = Borland.Vcl.Types.Unit.Rect(0, 0, b.bw, b.bh);
							for (g =  0; g <= h; g++)
								for (c = 0; c <= w; c++)
									b.aCanvas.BrushCopy(Borland.Vcl.Types.TRect.Bounds(aRect.Left + c * b.bw,
										aRect.Top + g * b.bh, b.bw, b.bh), bh, b.srcRect, bh.TransparentColor);
							break;
					}
				}
				else if ((flags & 256) == 256 && Add != null)
				{
					// The background colour becomes white and the text colour black while the mask
					// is applied. Both previous values are saved and restored after drawing.
					x = Borland.Vcl.Windows.Unit.SetBkColor(b.aCanvas.Handle, (uint)0xffffff);
					y = (int)Borland.Vcl.Windows.Unit.SetTextColor(b.aCanvas.Handle, (uint)0x000000);
					switch (bm)
					{
						case 0:
						case 1:
						case 2:
							ny(ref b, bs.Left, bs.Top, bs.Right, bs.Bottom, srcCanvas, Add as TCanvas);
							break;
						case 3:
							for (g = 0; g <= h; g++)
								for (c = 0; c <= w; c++)
									ny(ref b, aRect.Left + c * b.bw, aRect.Top + g * b.bh,
										b.bw, b.bh, srcCanvas, Add as TCanvas);
							break;
					}
					Borland.Vcl.Windows.Unit.SetTextColor(b.aCanvas.Handle, (uint)y);
					Borland.Vcl.Windows.Unit.SetBkColor(b.aCanvas.Handle, x);
				}
				else if ((flags & 64) == 64)
				{
					// Temporary image and mask bitmaps are freed in the finally block even if mask
					// creation or drawing throws.
					bh = new TBitmap();
					maskBmp = new TBitmap();

					try
					{
						// A non-zero pal is assigned to the image bitmap before the masks are
						// built from srcCanvas.
						if (pal != 0) bh.Palette = pal;
						ZALNETORBmpCreateMasksExt(srcCanvas, b.srcRect, maskBmp, bh, TransColor);
						x = Borland.Vcl.Windows.Unit.SetBkColor(b.aCanvas.Handle, (uint)0xffffff);
						y = (int)Borland.Vcl.Windows.Unit.SetTextColor(b.aCanvas.Handle, (uint)0x000000);

						switch (bm)
						{
							case 0:
							case 1:
							case 2:
								nx(ref b, bs.Left, bs.Top, bs.Right, bs.Bottom, bh.Canvas, maskBmp.Canvas);
								break;
							case 3:
								for (g = 0; g <= h; g++)
									for (c = 0; c <= w; c++)
										nx(ref b, aRect.Left + c * b.bw, aRect.Top + g * b.bh, b.bw, b.bh,
											bh.Canvas, maskBmp.Canvas);
								break;
						}

						Borland.Vcl.Windows.Unit.SetTextColor(b.aCanvas.Handle, (uint)y);
						Borland.Vcl.Windows.Unit.SetBkColor(b.aCanvas.Handle, x);
					}
					finally
					{
						bh.Free();
						maskBmp.Free();
					}
				}
				else
				{
					switch (bm)
					{
						case 0:
						case 1:
						case 2:
							b.aCanvas.CopyRect(Borland.Vcl.Types.TRect.Bounds(bs.Left, bs.Top, bs.Right, bs.Bottom), srcCanvas,
								Borland.Vcl.Types.TRect.Bounds(b.srcRect.Left, b.srcRect.Top, b.bw, b.bh));
							break;
						case 3:
							for (g = 0; g <= h; g++)
								for (c = 0; c <= w; c++)
									b.aCanvas.CopyRect(Borland.Vcl.Types.TRect.Bounds(aRect.Left + c * b.bw,
										aRect.Top + g * b.bh, b.bw, b.bh), srcCanvas,
										Borland.Vcl.Types.TRect.Bounds(b.srcRect.Left, b.srcRect.Top, b.bw, b.bh));
							break;
					}
				}
			}

			return r;
		}

		/// <summary>
		/// Returns an empty rectangle without drawing when the bitmap canvas's PenPos.X is -1. Flag
		/// 4096 selects and realizes the bitmap's palette on the target, but only when application
		/// option bit 1 is clear or LMDSIColorDepth is at least 9. With flag 128, the bitmap goes
		/// in as Add with a null source canvas so ZALNETORBmpDrawExt can BrushCopy it.
		/// </summary>
		public static Borland.Vcl.Types.TRect ZALNETORBmpDraw(TCanvas aCanvas, [In] Borland.Vcl.Types.TRect aRect,
			TBitmap aBitmap, ushort flags, TColor TransColor)
		{
			Borland.Vcl.Types.TRect b;
			Borland.Vcl.Windows.Unit.SetRectEmpty(out b);

			if (aBitmap.Canvas.PenPos.X != -1)
			{
				if ((4096 & flags) == 4096 && (((int)ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Options & 1) == 0 || ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIColorDepth() >= 9))
				{
					Borland.Vcl.Windows.Unit.SelectPalette(aCanvas.Handle, aBitmap.Palette, false);
					Borland.Vcl.Windows.Unit.RealizePalette(aCanvas.Handle);
					if ((128 & flags) == 128)
						b = ZALNETORBmpDrawExt(aCanvas, aRect, null, Borland.Vcl.Types.Unit.Rect(0, 0, aBitmap.Width, aBitmap.Height), flags, TransColor, 0, aBitmap);
					else
						b = ZALNETORBmpDrawExt(aCanvas, aRect, aBitmap.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, aBitmap.Width,
							aBitmap.Height), flags, TransColor, aBitmap.Palette, null);
				}
				else
				{
					if ((128 & flags) == 128)
						b = ZALNETORBmpDrawExt(aCanvas, aRect, null, Borland.Vcl.Types.Unit.Rect(0, 0, aBitmap.Width,
							aBitmap.Height), flags, TransColor, 0, aBitmap);
					else
						b = ZALNETORBmpDrawExt(aCanvas, aRect, aBitmap.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, aBitmap.Width, aBitmap.Height),
							 flags, TransColor, 0, null);
				}
			}

			return b;
		}

		/// <summary>
		/// Fills DestBmp with the source's transparent colour, then paints a monochrome copy of
		/// SrcBmp twice with ROP_DSPDxax. The highlight brush is painted first at (x+1, y+1), then
		/// the shadow brush at (x, y), so the shadow overlaps the highlight offset by one pixel.
		/// </summary>
		public static void ZALNETORBmpDrawDisabledState(TBitmap DestBmp, TBitmap SrcBmp, int x, int y)
		{
			TBitmap b = new TBitmap();
			try
			{
				b.Assign(SrcBmp);
				b.Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clBlack;
				b.Monochrome = true;
				DestBmp.Canvas.Brush.Color = SrcBmp.TransparentColor;
				DestBmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, DestBmp.Width, DestBmp.Height));
				DestBmp.Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clBtnHighlight;
				Borland.Vcl.Windows.Unit.SetTextColor(DestBmp.Canvas.Handle, 0);
				Borland.Vcl.Windows.Unit.SetBkColor(DestBmp.Canvas.Handle, (uint)Borland.Vcl.Graphics.Unit.clWhite);
				Borland.Vcl.Windows.Unit.BitBlt(DestBmp.Canvas.Handle, x + 1, y + 1, SrcBmp.Width,
					SrcBmp.Height, b.Canvas.Handle, 0, 0, ROP_DSPDxax);
				DestBmp.Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clBtnShadow;
				Borland.Vcl.Windows.Unit.SetTextColor(DestBmp.Canvas.Handle, 0);
				Borland.Vcl.Windows.Unit.SetBkColor(DestBmp.Canvas.Handle, (uint)Borland.Vcl.Graphics.Unit.clWhite);
				Borland.Vcl.Windows.Unit.BitBlt(DestBmp.Canvas.Handle, x, y, SrcBmp.Width,
					SrcBmp.Height, b.Canvas.Handle, 0, 0, ROP_DSPDxax);
			}
			finally { b.Free(); }
		}

		public static void ZALNETORBmpStretchDraw(TCanvas aCanvas, [In] Borland.Vcl.Types.TRect aRect, TBitmap aBitmap)
		{
			// 4112 combines 4096 (palette handling) and 16 (stretch), with no transparency flag.
			ZALNETORBmpDraw(aCanvas, aRect, aBitmap, 4112, 0);
		}

		public static void ZALNETORCopyBmpSize(TBitmap DestBmp, TBitmap SrcBmp)
		{
			// The destination bitmap is resized to match the source. SrcBmp is not changed.
			DestBmp.Width = SrcBmp.Width;
			DestBmp.Height = SrcBmp.Height;
		}

		/// <summary>
		/// Colours are converted with ColorToRGB first. The call does nothing if the mask, the
		/// original or the canvas is null.
		/// </summary>
		public static void ZALNETORMaskBmpDraw(TCanvas aCanvas, [In] Borland.Vcl.Types.TRect aRect, TBitmap aMask,
			TBitmap Original, TColor MaskCol, TColor TransCol)
		{
			TBitmap b; Borland.Vcl.Types.TRect a;

			TransCol = (TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(TransCol);
			MaskCol = (TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(MaskCol);

			if (aMask != null && Original != null && aCanvas != null)
			{
				a = Borland.Vcl.Types.Unit.Rect(0, 0, Original.Width, Original.Height);
				b = new TBitmap();
				try
				{
					b.Width = aMask.Width; b.Height = aMask.Height;
					ZALNETORBmpCreateMasks(aMask, aMask, b, MaskCol);
					// Flag 256 applies aMask.Canvas as the mask over Original in place, using the
					// first pass of the two.
					ZALNETORBmpDrawExt(Original.Canvas, a, b.Canvas, a, 256, MaskCol, 0, aMask.Canvas);
					// 4160 adds 64, so pixels of TransCol in the modified Original are masked out
					// while drawing to aCanvas. ZALNETORBmpDrawExt itself does not test 4096.
					ZALNETORBmpDrawExt(aCanvas, aRect, Original.Canvas, a, 4160, TransCol, 0, null);
				}
				finally { b.Free(); }
			}
		}

		/// <summary>
		/// Selects a new brush, a new pen and a pattern brush made from Pattern into hdc, then
		/// fills R with PatBlt.
		/// </summary>
		public static void ZALNETORFillPattern([Borland.Vcl.Windows.HDC] uint hdc, [In] Borland.Vcl.Types.TRect R, TBitmap Pattern)
		{
			uint X, Y, Z, V; tagLOGBRUSH a = new tagLOGBRUSH();

			a.lbStyle = 1;
			X = Borland.Vcl.Windows.Unit.CreateBrushIndirect(ref a);
			Y = Borland.Vcl.Windows.Unit.SelectObject(hdc, X);
			uint R1 = Borland.Vcl.Windows.Unit.CreatePen(5, 0, 0);
			uint R2 = Borland.Vcl.Windows.Unit.SelectObject(hdc, R1);
			Z = Borland.Vcl.Windows.Unit.CreatePatternBrush(Pattern.Handle);
			V = Borland.Vcl.Windows.Unit.SelectObject(hdc, Z);

			// Workaround for Win95 PatBlt bug. If the call to CreateCompatibleBitmap()
			// not called, then PatBlt() will not be rendered correctly.

			uint R3 = Borland.Vcl.Windows.Unit.CreateCompatibleBitmap(hdc, R.Right, R.Bottom);
			Borland.Vcl.Windows.Unit.PatBlt(hdc, R.Left, R.Top, R.Right - R.Left, R.Bottom - R.Top, 0x00A000C9);
			Borland.Vcl.Windows.Unit.DeleteObject(R3);

			// Cleanup
			Borland.Vcl.Windows.Unit.DeleteObject(Borland.Vcl.Windows.Unit.SelectObject(hdc, V));
			Borland.Vcl.Windows.Unit.DeleteObject(Borland.Vcl.Windows.Unit.SelectObject(hdc, Y));
			Borland.Vcl.Windows.Unit.DeleteObject(Borland.Vcl.Windows.Unit.SelectObject(hdc, R2));
		}

		/// <summary>
		/// Tiles bm over R starting at pixel bmOffset inside the texture. Nothing is drawn for an
		/// empty bitmap, a negative offset or an empty rectangle.
		/// </summary>
		public static void ZALNETORFillTexture([Borland.Vcl.Windows.HDC] uint hdc, [In] Borland.Vcl.Types.TRect R, TBitmap bm, Borland.Vcl.Types.TPoint bmOffset)
		{
			int X, Y; TBitmap a;

			if (!bm.Empty && bmOffset.X >= 0 && bmOffset.Y >= 0)
			{
				// Verify Offsets
				if (bmOffset.X > bm.Width) bmOffset.X = bmOffset.X % bm.Width;
				if (bmOffset.Y > bm.Height) bmOffset.Y = bmOffset.Y % bm.Height;

				// tile the texture horizontally first
				if (R.Right - R.Left > 0 && R.Bottom - R.Top > 0)
				{
					a = new TBitmap();
					try
					{
						a.Height = bm.Height;
						a.Width = (R.Right - R.Left);

						// Builds one horizontal strip as wide as R: a partial first tile from the
						// offset, then whole tiles, then a clipped remainder. Example: R width
						// 100, bm width 32, offset 8 gives blits at 0 (24 px), 24, 56 and 88 (12
						// px).
						X = (bm.Width - bmOffset.X);
						if (X > a.Width) X = a.Width;
						Borland.Vcl.Windows.Unit.BitBlt(a.Canvas.Handle, 0, 0, X, a.Height,
							bm.Canvas.Handle, bmOffset.X, 0, Borland.Vcl.Windows.Unit.SRCCOPY);
						while (X + bm.Width < a.Width) {
							Borland.Vcl.Windows.Unit.BitBlt(a.Canvas.Handle, X, 0, bm.Width, a.Height,
								bm.Canvas.Handle, 0, 0, Borland.Vcl.Windows.Unit.SRCCOPY);
							X = X + bm.Width;
						}
						if (X < a.Width) 
							Borland.Vcl.Windows.Unit.BitBlt(a.Canvas.Handle, X, 0, a.Width - X, a.Height,
								bm.Canvas.Handle, 0, 0, Borland.Vcl.Windows.Unit.SRCCOPY);
						Y = R.Bottom - R.Top;
						// X is reused as the vertical position. The strip is copied down R the
						// same way, with the first row starting at bmOffset.Y.
						X = (bm.Height - bmOffset.Y);
						if (X > Y) X = Y;
						Borland.Vcl.Windows.Unit.BitBlt(hdc, R.Left, R.Top, a.Width, X, a.Canvas.Handle, 0,
							bmOffset.Y, Borland.Vcl.Windows.Unit.SRCCOPY);
						while (X + bm.Height < Y) {
							Borland.Vcl.Windows.Unit.BitBlt(hdc, R.Left, R.Top + X, a.Width, a.Height,
								a.Canvas.Handle, 0, 0, Borland.Vcl.Windows.Unit.SRCCOPY);
							X += a.Height;
						}
						if (X < Y) Borland.Vcl.Windows.Unit.BitBlt(hdc, R.Left, R.Top + X, a.Width, Y - X,
							a.Canvas.Handle, 0, 0, Borland.Vcl.Windows.Unit.SRCCOPY);
					}
					finally {a.Free(); }
				}
			}
		}

		/// <summary>
		/// Fills the resized bitmap with aColor first, so the icon's transparent pixels show that
		/// colour.
		/// </summary>
		public static void ZALNETORIcon2Bitmap(TIcon aIcon, TBitmap aBitmap, TColor aColor)
		{
			if (aBitmap != null && aIcon != null)
			{
				aBitmap.Width = aIcon.Width;
				aBitmap.Height = aIcon.Height;
				aBitmap.Canvas.Brush.Color = aColor;
				aBitmap.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, aBitmap.Width, aBitmap.Height));
				aBitmap.Canvas.Draw(0, 0, aIcon);
			}
		}

		public static void ZALNETORBitmap2Icon(TBitmap aBitmap, TIcon aIcon, TColor TransparentColor)
		{
			// An image list sized to the whole bitmap holds it as a single image. AddMasked builds
			// the mask from TransparentColor, and GetIcon copies image 0 into aIcon.
			TImageList b = new TImageList(aBitmap.Width, aBitmap.Height, default(Borland.Vcl.ImgList.__n8237f5502e21c9b92304abaa));
			try {
				b.AllocBy = 1;
				b.AddMasked(aBitmap, TransparentColor);
				b.GetIcon(0, aIcon);
			}
			finally { b.Free(); }
		}

		public static void ZALNETORBmpFromDesktop(TBitmap aBitmap, Borland.Vcl.Types.TRect aRect)
		{
			uint DC;

			if (aBitmap != null && !Borland.Vcl.Types.Unit.IsRectEmpty(aRect))
			{
				aBitmap.Width = aRect.Right - aRect.Left;
				aBitmap.Height = aRect.Bottom - aRect.Top;
				// GetDC(0) gives the screen DC. It is released in the finally block even if the
				// copy fails.
				DC = Borland.Vcl.Windows.Unit.GetDC(0);
				try { Borland.Vcl.Windows.Unit.BitBlt(aBitmap.Canvas.Handle, 0, 0,
					aBitmap.Width, aBitmap.Height, DC, aRect.Left, aRect.Top, Borland.Vcl.Windows.Unit.SRCCOPY); }
				finally { Borland.Vcl.Windows.Unit.ReleaseDC(0, DC); }
			}
		}

		/// <summary>
		/// Interpolates each channel linearly and truncates the result. Example: red 0 to 255 at
		/// step 1 of 4 gives 63.75, which becomes 63. The colours are used as given, without
		/// ColorToRGB.
		/// </summary>
		public static TColor ZALNETORGradientGetColor(TColor Color, TColor EndColor, int CurrentStep, int ColorCount)
		{
			return (TColor)Borland.Vcl.Windows.Unit.RGB((byte)System.Math.Truncate((double)Borland.Vcl.Windows.Unit.GetRValue((uint)Color) + (double)((Borland.Vcl.Windows.Unit.GetRValue((uint)EndColor) - Borland.Vcl.Windows.Unit.GetRValue((uint)Color)) * CurrentStep) / ColorCount),
				(byte)System.Math.Truncate((double)Borland.Vcl.Windows.Unit.GetGValue((uint)Color) + (double)((Borland.Vcl.Windows.Unit.GetGValue((uint)EndColor) - Borland.Vcl.Windows.Unit.GetGValue((uint)Color)) * CurrentStep) / ColorCount),
				(byte)System.Math.Truncate((double)Borland.Vcl.Windows.Unit.GetBValue((uint)Color) + (double)((Borland.Vcl.Windows.Unit.GetBValue((uint)EndColor) - Borland.Vcl.Windows.Unit.GetBValue((uint)Color)) * CurrentStep) / ColorCount));
		}

		public static void ZALNETORGradientCreateColorList(TColor Color, TColor EndColor, TLMDColorCount ColorCount, TList ColorList, bool Clear)
		{
			int Count, b, c, R1, R2, R3, G1, B1; int R4;
			byte Red, Green, Blue; uint R5;

			// Entries are spread over ColorCount-1 intervals, so the first entry is Color and the
			// last is EndColor. MulDiv rounds; for example, 3 colours from black to white give 0,
			// 128, 255. R3, R1 and G1 hold the start's red, green and blue, and R2, R4 and B1 hold
			// the matching differences.
			if (ColorList != null && (ushort)ColorCount != 0)
			{
				if (Clear) ColorList.Clear();
				R3 = Borland.Vcl.Windows.Unit.GetRValue((uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Color));
				G1 = Borland.Vcl.Windows.Unit.GetBValue((uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Color));
				R1 = Borland.Vcl.Windows.Unit.GetGValue((uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Color));
				R2 = Borland.Vcl.Windows.Unit.GetRValue((uint)Borland.Vcl.Graphics.Unit.ColorToRGB(EndColor)) - R3;
				B1 = Borland.Vcl.Windows.Unit.GetBValue((uint)Borland.Vcl.Graphics.Unit.ColorToRGB(EndColor)) - G1;
				R4 = Borland.Vcl.Windows.Unit.GetGValue((uint)Borland.Vcl.Graphics.Unit.ColorToRGB(EndColor)) - R1;
				// Without Clear, index 0 (the start colour) is skipped, so ColorCount-1 entries
				// are appended.
				if (Clear) Count = 0;
				else Count = 1;

				for (c = (ushort)ColorCount - 1, b = Count; b <= c; b++) {
					Red = (byte)(R3 + Borland.Vcl.Windows.Unit.MulDiv(b, R2, (ushort)ColorCount - 1));
					Green = (byte)(R1 + Borland.Vcl.Windows.Unit.MulDiv(b, R4, (ushort)ColorCount - 1));
					Blue = (byte)(G1 + Borland.Vcl.Windows.Unit.MulDiv(b, B1, (ushort)ColorCount - 1));
					R5 = Borland.Vcl.Windows.Unit.RGB(Red, Green, Blue);
					// Each entry is stored as a packed RGB uint. ZALNETORGradientCreatePalette
					// reads entries back in that form.
					ColorList.Add(R5);	
				}
			}
		}

		[return: Borland.Vcl.Windows.HPALETTE]
		public static uint ZALNETORGradientCreatePalette(TList ColorList)
		{
			int b, c, Count; uint Result;
			TMaxLogPalette a = new TMaxLogPalette();
			a.__Initialize__();

			Result = 0;
			if (ColorList != null && ColorList.Count != 0)
			{
				Count = ColorList.Count;
				a.palVersion = 0x300;
				a.palNumEntries = (ushort)Count;

				for (b = 0, c = Count - 1; b <= c; b++)
					a.palPalEntry[b] = (uint)(ColorList.get_Items(b));

				Result = Borland.Vcl.Windows.Unit.CreatePalette(ref a);
			}
			return Result;
		}

		/// <summary>
		/// True only for the ten gradient background types listed, and false for every other value.
		/// </summary>
		public static bool ZALNETORBackgroundIsGradient(TLMDBackgroundType BGType)
		{
			switch (BGType)
			{
				case TLMDBackgroundType.bgtHorzGradient:
				case TLMDBackgroundType.bgtVertGradient:
				case TLMDBackgroundType.bgtSquareGradient:
				case TLMDBackgroundType.bgtEllipticGradient:
				case TLMDBackgroundType.bgtTopLeftGradient:
				case TLMDBackgroundType.bgtTopRightGradient:
				case TLMDBackgroundType.bgtBottomLeftGradient:
				case TLMDBackgroundType.bgtBottomRightGradient:
				case TLMDBackgroundType.bgtTopLeftDiagonalGradient:
				case TLMDBackgroundType.bgtTopRightDiagonalGradient:
					return true;
				default:
					return false;
			}
		}
	}
}
