/*
 * Paints multi-color gradients and draws text with 3D effects onto VCL canvases through Win32 GDI
 * calls. Gradient requests from the two-color and multi-color entry points are turned into a TList
 * of colors and handed to ZALNETORGradientPaintExt. That method fills bands or nested shapes
 * either straight onto the canvas or into an offscreen bitmap that is copied afterwards. Text
 * drawing goes through the full ZALNETORDrawTextExt overload, which keeps its state in a
 * TDrawExtTextVars value and calls DrawTextOffset several times; each call moves the shared
 * rectangle by a relative offset, so the order of calls decides where every copy lands.
 * ZALNETORAlignRect and ZALNETORAlignTextRect place a measured rectangle inside a target one.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORSysIn;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORGraphUtils
{
	public partial class Unit
	{
		#region  Functions

		/// <summary>
		/// Bit masks tested against the gradient flags argument: ClipFlag clips direct drawing to
		/// the target area, BitmapFlag renders into an offscreen bitmap first, and PaletteFlag maps
		/// colors through a palette.
		/// </summary>
		private const ushort ClipFlag = 1;
		private const ushort BitmapFlag = 4;
		private const ushort PaletteFlag = 4096;

		/// <summary>
		/// Lets callers that hold only a device context reuse the canvas overload: the DC is
		/// wrapped in a temporary TCanvas, which is freed after painting.
		/// </summary>
		public static void ZALNETORGradientPaint([HDC] uint DC, TRect aRect, TColor Color, TColor EndColor, TLMDColorCount ColorCount, TLMDGradientStyle gStyle, ushort flags, int pos)
		{
			TCanvas fakecanvas = new TCanvas();
			fakecanvas.Handle = DC;
			ZALNETORGradientPaint(fakecanvas, aRect, Color, EndColor, ColorCount, gStyle, flags, pos);
			fakecanvas.Free();
		}
		
		/// <summary>
		/// Draws one filled band or shape per ColorList entry, so the number of entries sets the
		/// number of steps. An empty or null list, or an empty rectangle, draws nothing and creates
		/// no GDI objects. Rect holds the anchor of the gradient in local coordinates; it stays
		/// local when drawing into the bitmap and is shifted to the canvas position otherwise.
		/// </summary>
		public static void ZALNETORGradientPaintExt(TCanvas aCanvas, TRect aRect, TLMDGradientStyle gStyle, TList ColorList, [HPALETTE] uint Palette, ushort flags, int pos)
		{
			int i, CXWidth, CYHeight, colorCount;
			int rx, ry;
			TRect fTempRect = new TRect();
			uint pColor = 0;
			TRect Rect = new TRect();
			TBitmap TemBitmap = null;
			TCanvas dctCanvas;
			uint Region = 0;
            bool UseTemp;
			bool fUsePalette;
			if(ColorList != null && ColorList.Count > 0)
			{
				if(!Borland.Vcl.Types.Unit.IsRectEmpty(aRect))
				{
					colorCount = ColorList.Count;
					CXWidth = aRect.Right - aRect.Left;
					CYHeight = aRect.Bottom - aRect.Top;
					// Direct drawing and bitmap drawing are exclusive, so the clipping branch
					// below only runs when BitmapFlag is clear.
					UseTemp = ((flags & BitmapFlag) == BitmapFlag);
					fUsePalette = (flags & PaletteFlag) == PaletteFlag;
					// Palette use is switched off when bit 1 of the application options is set and
					// LMDSIColorDepth reports less than 9, so direct colors are used instead.
					if(fUsePalette && ((int)ZALNETORClass.Unit.ZALNETORApplication.Options & 1) != 0 && ZALNETORSysIn.Unit.LMDSIColorDepth() < 9)
						fUsePalette = false;
					// Picks the anchor for each style: the full area for horizontal and vertical
					// bands, a zero-size point at the center for square and elliptic rings, and a
					// one-pixel rectangle at the relevant corner or top edge for the corner and
					// diagonal styles. Example: a 100x60 area gives the point (50,30) for
					// gstElliptic.
					switch(gStyle)
					{
							
						case TLMDGradientStyle.gstHorizontal:
						case TLMDGradientStyle.gstVertical:
							Rect = Borland.Vcl.Types.Unit.Rect(0, 0, CXWidth, CYHeight);
							break;
						
						case TLMDGradientStyle.gstSquare:
						case TLMDGradientStyle.gstElliptic:
							Rect = Borland.Vcl.Types.Unit.Rect(CXWidth / 2, CYHeight / 2, CXWidth / 2, CYHeight / 2);
							break;
						
						case TLMDGradientStyle.gstTopLeft:
							Rect = Borland.Vcl.Types.Unit.Rect(0, 0, 1, 1);
							break;
						
						case TLMDGradientStyle.gstTopRight:
							Rect = Borland.Vcl.Types.Unit.Rect(CXWidth, 1, CXWidth + 1, 0);
							break;
						
						case TLMDGradientStyle.gstBottomLeft:
							Rect = Borland.Vcl.Types.Unit.Rect(1, CYHeight, 0, CYHeight + 1);
							break;
						
						case TLMDGradientStyle.gstBottomRight:
							Rect = Borland.Vcl.Types.Unit.Rect(CXWidth, CYHeight, CXWidth + 1, CYHeight + 1);
							break;
						
						case TLMDGradientStyle.gstTopLeftDiagonal:
							Rect = Borland.Vcl.Types.Unit.Rect(0, 0, 1, 1);
							break;
						
						case TLMDGradientStyle.gstTopRightDiagonal:
							Rect = Borland.Vcl.Types.Unit.Rect(CXWidth, 0, CXWidth + 1, 0);
							break;
					}
	

                    // The bitmap has the size of the target area and is drawn at origin, which is
                    // why Rect is offset only in the direct branch.
                    if(UseTemp)
                    {
                        TemBitmap = new TBitmap();
                        TemBitmap.Height = CYHeight;
                        TemBitmap.Width = CXWidth;
                        dctCanvas = TemBitmap.Canvas;
                    }
                    else
                    {
                        dctCanvas = aCanvas;
                    

                        if((flags & ClipFlag) == ClipFlag)
                        {
                            // A non-zero pos shifts the clip region: its low word is added to x
                            // and its high word to y. Example: pos 0x00050003 moves the clip
                            // rectangle 3 pixels right and 5 down.
                            if(pos == 0)
                                Region = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref aRect);
                            else
                               Region = Borland.Vcl.Windows.Unit.CreateRectRgn((ushort)pos + aRect.Left, Borland.Vcl.Windows.Unit.HiWord((uint)pos) + aRect.Top,(ushort) pos + aRect.Right, Borland.Vcl.Windows.Unit.HiWord((uint)pos) + aRect.Bottom);

                            // The region handle is kept in Region so the finally block can delete
                            // it and clear the clip again.
                            Borland.Vcl.Windows.Unit.SelectClipRgn(dctCanvas.Handle, Region);
                        }
                        // Moves the anchor from local to canvas coordinates, so that every shape
                        // below is computed relative to aRect.
                        Borland.Vcl.Types.Unit.OffsetRect(ref Rect, aRect.Left, aRect.Top);
                    }
					try
					{
						if(fUsePalette)
						{
							Borland.Vcl.Windows.Unit.SelectPalette(dctCanvas.Handle, Palette, false);
							Borland.Vcl.Windows.Unit.RealizePalette(dctCanvas.Handle);
						}
						// A clear pen makes Rectangle, Ellipse and Polygon fill only, without an
						// outline in the previous pen color.
						dctCanvas.Brush.Style = TBrushStyle.bsSolid;
						dctCanvas.Pen.Style = TPenStyle.psClear;
						switch(gStyle)
						{
							case TLMDGradientStyle.gstHorizontal:
								// Band i spans MulDiv(i, width, count) to MulDiv(i + 1, width,
								// count); MulDiv rounds, so bands share edges and the last ends
								// exactly at the width. Example: width 100 and 3 colors give bands
								// 0-33, 33-67 and 67-100.
								for(i = 0; i < (colorCount); i++)
								{
									fTempRect = Rect;
									pColor = (uint)ColorList[i];

									// With a palette the color is requested as a palette-relative
									// RGB so the realized palette entries are used.
									if(fUsePalette)
										dctCanvas.Brush.Color = (TColor)Borland.Vcl.Windows.Unit.PaletteRGB(Borland.Vcl.Windows.Unit.GetRValue(pColor), Borland.Vcl.Windows.Unit.GetGValue(pColor), Borland.Vcl.Windows.Unit.GetBValue(pColor));
									else
										dctCanvas.Brush.Color = (TColor)pColor;
									fTempRect = Borland.Vcl.Types.Unit.Rect((fTempRect.Left + Borland.Vcl.Windows.Unit.MulDiv(i, CXWidth, colorCount)), fTempRect.Top, (fTempRect.Left + Borland.Vcl.Windows.Unit.MulDiv((i + 1), CXWidth, colorCount)), fTempRect.Bottom);
									Borland.Vcl.Windows.Unit.FillRect(dctCanvas.Handle, ref fTempRect, dctCanvas.Brush.Handle);
								}
								break;
							
							default:
								// Runs from the last color to the first. For the nested styles the
								// shape size grows with i + 1, so the largest shape is painted
								// first and each smaller one covers its middle, leaving color 0
								// nearest the anchor.
								for(i = colorCount - 1; i >= 0; i--)
								{
                                    fTempRect = Rect;
									pColor = (uint)ColorList[i];
									if(fUsePalette)
										dctCanvas.Brush.Color = (TColor)Borland.Vcl.Windows.Unit.PaletteRGB(Borland.Vcl.Windows.Unit.GetRValue(pColor), Borland.Vcl.Windows.Unit.GetGValue(pColor), Borland.Vcl.Windows.Unit.GetBValue(pColor));
									else
											dctCanvas.Brush.Color = (TColor)pColor;
									switch(gStyle)
									{
										case TLMDGradientStyle.gstVertical:
											fTempRect = Borland.Vcl.Types.Unit.Rect(fTempRect.Left, (fTempRect.Top + Borland.Vcl.Windows.Unit.MulDiv(i, CYHeight, colorCount)), fTempRect.Right, (fTempRect.Top + Borland.Vcl.Windows.Unit.MulDiv((i + 1), CYHeight, colorCount)));
											Borland.Vcl.Windows.Unit.FillRect(dctCanvas.Handle, ref fTempRect, dctCanvas.Brush.Handle);
											break;

                                        case TLMDGradientStyle.gstSquare:
                                            // Half of the cumulative width and height, so the
                                            // outermost square (i = count - 1) reaches the edges
                                            // of the area from its center, plus 2 pixels on the
                                            // right and bottom.
                                            rx = Borland.Vcl.Windows.Unit.MulDiv((i + 1), CXWidth, colorCount) / 2;
                                            ry = Borland.Vcl.Windows.Unit.MulDiv((i + 1), CYHeight, colorCount) / 2;
                                            Borland.Vcl.Windows.Unit.Rectangle(dctCanvas.Handle, fTempRect.Left - rx, fTempRect.Top - ry, fTempRect.Left + rx + 2, fTempRect.Top + ry + 2);
                                            break;
										
										case TLMDGradientStyle.gstElliptic:
											// Dividing by 1.4 instead of 2 makes the outermost
											// ellipse large enough to reach the corners. Example:
											// 100x60 gives semi-axes of about 71 and 43, and the
											// corner (50,30) gives (50/71)^2 + (30/43)^2 of
											// roughly 0.98, which is inside.
											rx = (int)Math.Round(Borland.Vcl.Windows.Unit.MulDiv((i + 1), CXWidth, colorCount) / 1.4);
                                            ry = (int)Math.Round(Borland.Vcl.Windows.Unit.MulDiv((i + 1), CYHeight, colorCount) / 1.4);
											Borland.Vcl.Windows.Unit.Ellipse(dctCanvas.Handle, fTempRect.Left - rx, fTempRect.Top - ry, fTempRect.Left + rx, fTempRect.Top + ry);
											break;

                                        case TLMDGradientStyle.gstTopLeft:case TLMDGradientStyle.gstTopRight:
										case TLMDGradientStyle.gstBottomLeft:case TLMDGradientStyle.gstBottomRight:
											// The full cumulative extent is used because each
											// rectangle grows out from its corner anchor toward
											// the opposite side.
											rx = Borland.Vcl.Windows.Unit.MulDiv((i + 1), CXWidth, colorCount);
											ry = Borland.Vcl.Windows.Unit.MulDiv((i + 1), CYHeight, colorCount);
											switch(gStyle)
											{
												case TLMDGradientStyle.gstTopLeft:
													Borland.Vcl.Windows.Unit.Rectangle(dctCanvas.Handle, fTempRect.Left, fTempRect.Top,fTempRect.Right+rx,fTempRect.Bottom + ry);
													break;
												
												case TLMDGradientStyle.gstTopRight:
													Borland.Vcl.Windows.Unit.Rectangle(dctCanvas.Handle, fTempRect.Left - rx, fTempRect.Top + ry,fTempRect.Right,fTempRect.Bottom);
													break;
												
												case TLMDGradientStyle.gstBottomLeft:
													Borland.Vcl.Windows.Unit.Rectangle(dctCanvas.Handle, fTempRect.Left + rx, fTempRect.Top - ry,fTempRect.Right,fTempRect.Bottom);
													break;
												
												case TLMDGradientStyle.gstBottomRight:
													Borland.Vcl.Windows.Unit.Rectangle(dctCanvas.Handle, fTempRect.Left - rx, fTempRect.Top - ry,fTempRect.Right ,fTempRect.Bottom);
													break;

											}
										
											break;

										case TLMDGradientStyle.gstTopLeftDiagonal:case TLMDGradientStyle.gstTopRightDiagonal:
											// Doubled extents make the parallelograms long enough
											// that the largest ones cover the whole area along the
											// diagonal.
											rx = Borland.Vcl.Windows.Unit.MulDiv((i + 1), CXWidth, colorCount) << 1;
											ry = Borland.Vcl.Windows.Unit.MulDiv((i + 1), CYHeight, colorCount) << 1;
											{
												switch(gStyle)
												{
													case TLMDGradientStyle.gstTopLeftDiagonal:

														// Each strip is a parallelogram from the top edge
														// slanting down and left; its size is set by rx and
														// ry, and smaller ones painted later cover the start
														// of the larger ones.
														dctCanvas.Polygon(new TPoint[] {
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Left,fTempRect.Top),
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Left + rx,fTempRect.Top),
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Left,fTempRect.Bottom + ry),
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Left - rx,fTempRect.Bottom + ry) });
														break;

													case TLMDGradientStyle.gstTopRightDiagonal:
														
														// Mirror image of the top-left case, anchored on the
														// right edge and slanting down and right.
														dctCanvas.Polygon(new TPoint[]{
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Right,fTempRect.Top),
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Right - rx,fTempRect.Top),
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Right,fTempRect.Bottom + ry),
                                                                Borland.Vcl.Types.Unit.Point(fTempRect.Right + rx,fTempRect.Bottom + ry)});
														break;
												}
											}
											
											break;
										
										
									}
								}
								break;
						}
						// The palette is also selected into the destination canvas so that copying
						// the bitmap, or drawing further, maps colors through the same entries.
						if(fUsePalette)
						{
							Borland.Vcl.Windows.Unit.SelectPalette(aCanvas.Handle, Palette, false);
							Borland.Vcl.Windows.Unit.RealizePalette(aCanvas.Handle);
						}
						// Copies the finished offscreen image into place in one step.
						if(UseTemp)
							aCanvas.Draw(aRect.Left, aRect.Top, TemBitmap);
					}
					finally
					{
						// The bitmap and the clip region are released even if drawing throws. The
						// clip is reset to none only when DeleteObject reports success, and Region
						// is non-zero only in the direct-drawing path.
						if(UseTemp)
							TemBitmap.Free();
                        if(Region != 0)
                            if(Borland.Vcl.Windows.Unit.DeleteObject(Region))
                                Borland.Vcl.Windows.Unit.SelectClipRgn(aCanvas.Handle, 0);
					}
				}
			}
		}

		/// <summary>
		/// Builds a two-color gradient list with ColorCount steps, creates a palette from it only
		/// when PaletteFlag is set, and paints with ZALNETORGradientPaintExt. The finally block
		/// deletes the palette and frees the list even if painting fails.
		/// </summary>
		public static void ZALNETORGradientPaint(TCanvas aCanvas, TRect aRect, TColor Color, TColor EndColor, TLMDColorCount ColorCount, TLMDGradientStyle gStyle, ushort flags, int pos)
		{
            TList ColorList = new TList();
            uint Palette = 0;
			try
			{
				ZALNETORGradientCreateColorList(Color, EndColor, ColorCount, ColorList, true);
				if((flags & PaletteFlag) == PaletteFlag)
					Palette = ZALNETORGradientCreatePalette(ColorList);
				ZALNETORGradientPaintExt(aCanvas, aRect, gStyle, ColorList, Palette, flags, pos);
			}
			finally
			{
				if(Palette != 0)
                    Borland.Vcl.Windows.Unit.DeleteObject(Palette);
				ColorList.Free();
			}
		}
		
		/// <summary>
		/// Chains several colors into one gradient: each neighboring pair adds ColorCount / (number
		/// of colors - 1) entries to a single shared list, and the list is then painted without a
		/// palette.
		/// </summary>
		public static void ZALNETORSuperGradientPaint(TCanvas aCanvas, TRect aRect, TColor[] Color, TLMDColorCount ColorCount, TLMDGradientStyle gStyle, ushort flags, int pos)
		{
            int i;
            TList ColorList = new TList();
			try
			{
				// The loop runs once per neighboring pair, that is Length - 1 times. Example: 3
				// colors and ColorCount 64 add two segments of 32 entries each. A null array or a
				// single color runs no iterations, so the division is never reached and the empty
				// list makes the paint call draw nothing.
				for(i = 0; i <  ((Color != null ? Color.Length : 0) - 2 + 1); i++)
					ZALNETORGradientCreateColorList(Color[i], Color[i + 1], (TLMDColorCount)((ushort)ColorCount / ((Color != null ? Color.Length : 0) - 1)), ColorList, false);
				ZALNETORGradientPaintExt(aCanvas, aRect, gStyle, ColorList, 0, flags, pos);
			}
			finally
			{
                ColorList.Free();
			}
		}

        /// <summary>
        /// Returns a rectangle with the size of srcRect placed inside destRect according to
        /// Alignment. The first switch sets the vertical offset and the second the horizontal one,
        /// and both are then added to destRect's corner.
        /// </summary>
        public static TRect ZALNETORAlignRect(TLMDAlignment Alignment, TRect srcRect, TRect destRect)
		{
            TRect localZALNETORAlignRect = new TRect();
            int xsize = 0;
			int ysize = 0;
			int rwidth = 0;
			int rheight = 0;
			ZALNETORProcs.Unit.ZALNETORGetRectWH(srcRect, ref xsize, ref ysize);
			ZALNETORProcs.Unit.ZALNETORGetRectWH(destRect, ref rwidth, ref rheight);
			switch(Alignment)
			{
					

				case TLMDAlignment.agTopLeft:
				case TLMDAlignment.agTopCenter:
				case TLMDAlignment.agTopRight:
					localZALNETORAlignRect.Top = 0;
					break;
				
				case TLMDAlignment.agCenterLeft:
				case TLMDAlignment.agCenter:
				case TLMDAlignment.agCenterRight:
					// Integer halving rounds odd leftovers down toward the top. The default branch
					// covers the bottom alignments and gives the full leftover height.
					localZALNETORAlignRect.Top = (rheight - ysize) / 2;
					break;
                    
				default:
					localZALNETORAlignRect.Top = rheight - ysize;
					break;
			}
			switch(Alignment)
			{
					
				case TLMDAlignment.agTopLeft:
				case TLMDAlignment.agCenterLeft:
				case TLMDAlignment.agBottomLeft:
					localZALNETORAlignRect.Left = 0;
					break;
				
				case TLMDAlignment.agTopCenter:
				case TLMDAlignment.agCenter:
				case TLMDAlignment.agBottomCenter:
					// The default branch covers the right-hand alignments and gives the full
					// leftover width. If the source is wider than the target, the offset goes
					// negative and the result sticks out on the left.
					localZALNETORAlignRect.Left = (rwidth - xsize) / 2;
					break;

				default:
					localZALNETORAlignRect.Left = rwidth - xsize;
					break;

					
			}
			// Example: source 20x10 and target (100,50)-(200,100) with agCenter give offsets
			// (40,20) and the result (140,70)-(160,80).
			localZALNETORAlignRect = Borland.Vcl.Types.TRect.Bounds(destRect.Left + localZALNETORAlignRect.Left, destRect.Top + localZALNETORAlignRect.Top, xsize, ysize);
			return localZALNETORAlignRect;
		}

		/// <summary>
		/// Measures the text into a copy of aRect and then aligns the measured size inside the
		/// original aRect, so the returned rectangle is where the text would be drawn.
		/// </summary>
		public static TRect ZALNETORAlignTextRect(TLMDAlignment Alignment, [In] string aString, TLMD3DCaption Effects, TRect aRect, TFont Font, bool MultiLine, bool Accel, int flags)
		{
			TRect Result = aRect;
			// The measuring area is made one pixel narrower than the target before
			// ZALNETORDrawTextCalc fills in the measured size.
			Result.Right--;
			ZALNETORDrawTextCalc(aString, Effects, ref Result, Font, MultiLine, Accel, 0, flags);
			return ZALNETORAlignRect(Alignment, Result, aRect);
		}

		/// <summary>
		/// Draws text with the 3D style from Effects. vars carries the canvas, string, format flags
		/// and the moving rectangle temp into DrawTextOffset, and every effect is built from
		/// several offset copies in different colors. An empty string or empty rectangle draws
		/// nothing, and a null Effects draws the text once with plain DrawTextEx.
		/// </summary>
		public static void ZALNETORDrawTextExt(TCanvas aCanvas, [In] string aString, TLMD3DCaption Effects, TRect aRect, int flags, TLMDDrawTextStyles Extflags, ref TRect NRect)
		{
			TDrawExtTextVars vars = default(TDrawExtTextVars);
			vars.flags = (int)flags;
			vars.aRect = aRect;
			vars.aString = aString;
			vars.aCanvas = aCanvas;
			int ax = 0;
            int ay = 0;
			uint SaveRegion;
            TColor TextClr;
            TLMDThreeDStyle style;
            int n;
            int ammount = 0;
            if(!string.IsNullOrEmpty(vars.aString) && !Borland.Vcl.Types.Unit.IsRectEmpty(vars.aRect))
			{
				vars.flag = 0;
				SaveRegion = 0;
				if(Effects == null)
                    Borland.Vcl.Windows.Unit.DrawTextEx(vars.aCanvas.Handle, ZALNETORProcs.Unit.int_Ref(vars.aString), (vars.aString != null ? vars.aString.Length : 0), ref vars.aRect, (uint)vars.flags, IntPtr.Zero);
				else
				{
					// vars.flag stays 0 for captions that are not TLMDFxCaption, becomes 1 for an
					// unrotated one and 2 for a rotated one. DrawTextOffset uses ExtTextOut only
					// for 2.
					if(Effects is TLMDFxCaption)
                        if((ushort)(Effects as TLMDFxCaption).Angle == 0)
                            vars.flag = 1;
                        else
                            vars.flag = 2;
                    // With dtClip, drawing is clipped to NRect when it is non-empty and to the
                    // text rectangle otherwise.
                    if((Extflags & TLMDDrawTextStyles.dtClip) != 0)
                        if(!Borland.Vcl.Types.Unit.IsRectEmpty(NRect))
                            SaveRegion = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref NRect);
                        else
                            SaveRegion = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref vars.aRect);
					try
					{
						if(SaveRegion != 0)
							Borland.Vcl.Windows.Unit.SelectClipRgn(vars.aCanvas.Handle, SaveRegion);

                        style = Effects.Style;
                        // Enabled text, or a style without a disabled look, uses the canvas font
                        // color; the two PColor styles take the brush color instead. Disabled text
                        // is gray, and ds3d, or dsAuto together with dt3DDisabled, also forces the
                        // sunken style.
                        if((Extflags & TLMDDrawTextStyles.dtEnabled) != 0 || Effects.DisabledStyle == TLMDDisabledStyle.dsNone)
							if(Effects.Style == TLMDThreeDStyle.tdPColorRaised || Effects.Style == TLMDThreeDStyle.tdPColorSunken)
								TextClr = vars.aCanvas.Brush.Color;
							else
								TextClr = vars.aCanvas.Font.Color;
						else
						{
							TextClr = TColor.clGrayText;
							switch(Effects.DisabledStyle)
							{
								case TLMDDisabledStyle.dsAuto:
									if((Extflags & TLMDDrawTextStyles.dt3DDisabled) == 0)
										break;
									style = TLMDThreeDStyle.tdSunken;
                                    break;
                                case TLMDDisabledStyle.ds3d:
                                    style = TLMDThreeDStyle.tdSunken;
									break;
									
							}
						}
						if(vars.flag > 0)
						{
                            // GDI font orientation is in tenths of a degree, so an angle of 45
                            // becomes 450.
                            if(vars.flag == 2 && (Effects is TLMDFxCaption && (Effects as TLMDFxCaption).Angle != 0))
                                vars.aCanvas.Font.Orientation = ((ushort)(Effects as TLMDFxCaption).Angle) * 10;
							if(Effects is TLMDFxCaption)
							{
                                TLMDFxCaption txt = Effects as TLMDFxCaption;
								// The Fx caption's PosX and PosY move only the starting corner, so
								// the text is shifted while the right and bottom edges stay put.
								vars.temp = Borland.Vcl.Types.Unit.Rect((vars.aRect.Left + txt.PosX), (vars.aRect.Top + txt.PosY), vars.aRect.Right, vars.aRect.Bottom);
							}
						}
						else
							vars.temp = vars.aRect;
						// Tracing adds extra pixels between characters; the finally block resets
						// it to 0 so later drawing on the canvas is unaffected.
						if(Effects.Tracing != 0)
							Borland.Vcl.Windows.Unit.SetTextCharacterExtra(vars.aCanvas.Handle, Effects.Tracing);

                        // ax and ay hold the full extrusion depth with a sign per orientation. For
                        // orientations that extrude left or up, temp is first moved right or down
                        // by depth + 1 so the copies, which walk back toward the origin, stay
                        // inside the area. Other orientation values leave both at 0.
                        if(style == TLMDThreeDStyle.tdExtrude || style == TLMDThreeDStyle.tdExtrudeEnh)
						{
							switch(Effects.Orientation)
							{
									
								case TLMDThreeDOrientation.toTopLeft:
									ax = Effects.ShadowDepth;
                                    ay = Effects.ShadowDepth;
									break;
									
								case TLMDThreeDOrientation.toTopRight:
									ax = -Effects.ShadowDepth;
                                    ay = Effects.ShadowDepth;
									Borland.Vcl.Types.Unit.OffsetRect(ref vars.temp, (Effects.ShadowDepth + 1), 0);
									break;
									
								case TLMDThreeDOrientation.toBottomLeft:
									ax = Effects.ShadowDepth;
                                    ay = -Effects.ShadowDepth;
									Borland.Vcl.Types.Unit.OffsetRect(ref vars.temp, 0, (Effects.ShadowDepth + 1));
									break;
									
								case TLMDThreeDOrientation.toBottomRight:
									ax = -Effects.ShadowDepth;
                                    ay = -Effects.ShadowDepth;
									Borland.Vcl.Types.Unit.OffsetRect(ref vars.temp, (Effects.ShadowDepth + 1), (Effects.ShadowDepth + 1));
									break;
							}
							// ammount is the larger absolute component, here always ShadowDepth,
							// and sets how many one-pixel steps are drawn.
							if(Math.Abs(ax) > Math.Abs(ay))
								ammount = Math.Abs(ax);
							else
								ammount = Math.Abs(ay);
						}
						// A clear brush keeps each copy from painting a background box over the
						// copies drawn before it.
						vars.aCanvas.Brush.Style = TBrushStyle.bsClear;

                        switch(style)
						{
                            case TLMDThreeDStyle.tdOutline:
                                vars.aCanvas.Pen.Style = TPenStyle.psSolid;
                                Borland.Vcl.Windows.Unit.BeginPath(vars.aCanvas.Handle);
                                // The text is drawn into a path at half the depth on each axis and
                                // stroked with a pen as wide as the depth. Example: depth 4 gives
                                // an offset of 2 and a 4-pixel outline.
                                DrawTextOffset(ref vars, Effects.ShadowDepth >> 1, Effects.ShadowDepth >> 1, TextClr);
                                Borland.Vcl.Windows.Unit.EndPath(vars.aCanvas.Handle);
                                vars.aCanvas.Pen.Color = TextClr;
                                vars.aCanvas.Pen.Width = (int)Effects.ShadowDepth;
                                Borland.Vcl.Windows.Unit.StrokePath(vars.aCanvas.Handle);
                                break;
							case TLMDThreeDStyle.tdExtrude:
                                n = ammount;
                                // The guard is needed because the do-while tests n only after
                                // decrementing, so starting at 0 it would not stop at zero. A
                                // depth of 0 therefore draws only the face.
                                if(n >= 1)
                                {
                                    do
                                    {
                                        // Each copy moves one pixel further than the last because
                                        // DrawTextOffset adds offsets onto vars.temp. Example:
                                        // depth 3 toward top left draws shadows at +1, +2 and +3,
                                        // then the face at +3.
                                        if(ax > 0)
                                            ax = 1;
                                        else
                                            ax = -1;
                                        if(ay > 0)
                                            ay = 1;
                                        else
                                            ay = -1;
                                        DrawTextOffset(ref vars, ax, ay, Effects.ShadowColor);
                                        n--;
                                    } while(n != 0);
                                }
                                DrawTextOffset(ref vars, 0, 0, TextClr);
								break;

							case TLMDThreeDStyle.tdExtrudeEnh:
                                n = ammount;
                                if(n >= 1)
                                {
                                    do
                                    {
                                        if(ax > 0)
                                            ax = 1;
                                        else
                                            ax = -1;
                                        if(ay > 0)
                                            ay = 1;
                                        else
                                            ay = -1;
                                        // Same stepping as tdExtrude, but each step gets its own
                                        // color between ShadowColor and LightColor. n counts down,
                                        // so the first copy uses index ammount - 1 and the last
                                        // uses 0.
                                        DrawTextOffset(ref vars, ax, ay, ZALNETORGradientGetColor(Effects.ShadowColor, Effects.LightColor, n - 1, ammount));
                                        n--;
                                    } while(n != 0);
                                }
                                DrawTextOffset(ref vars, 0, 0, TextClr);
								break;
							
							case TLMDThreeDStyle.tdSunken:
								// The right edge is pulled in by the depth first because the
								// offsets below move the whole rectangle, and this brings the
								// shifted right edge back to its original position.
								vars.temp.Right -= Effects.LightDepth;
								// The light copy is drawn at +depth, then the face at -depth
								// relative to that, which puts the face back at the starting
								// position.
								DrawTextOffset(ref vars, Effects.LightDepth, Effects.LightDepth, Effects.LightColor);
								DrawTextOffset(ref vars, -Effects.LightDepth, -Effects.LightDepth, TextClr);
								break;
							
							case TLMDThreeDStyle.tdRaised:
								vars.temp.Right -= Effects.LightDepth;
								// The light copy stays at the start and the face is drawn depth
								// pixels down and right of it.
								DrawTextOffset(ref vars, 0, 0, Effects.LightColor);
								DrawTextOffset(ref vars, Effects.LightDepth, Effects.LightDepth, TextClr);
								break;

							case TLMDThreeDStyle.tdShadow:
								vars.temp.Right -= Effects.ShadowDepth;
								// The shadow is drawn at +depth and the face goes back to the
								// start, so the shadow shows down and right of the text.
								DrawTextOffset(ref vars, Effects.ShadowDepth, Effects.ShadowDepth, Effects.ShadowColor);
								DrawTextOffset(ref vars, (int)(-Effects.ShadowDepth), (int)(-Effects.ShadowDepth), TextClr);
								break;
							
							case TLMDThreeDStyle.tdSunkenShadow:
                            case TLMDThreeDStyle.tdPColorSunken:
								// Example with LightDepth 1 and ShadowDepth 2: the shadow is drawn
								// at 0, the light at +3, and the face at +3 - 1 = +2.
								vars.temp.Right -= (Effects.LightDepth + Effects.ShadowDepth);
								DrawTextOffset(ref vars, 0, 0, Effects.ShadowColor);
								DrawTextOffset(ref vars, (int)(Effects.LightDepth + Effects.ShadowDepth), (int)(Effects.LightDepth + Effects.ShadowDepth), Effects.LightColor);
								DrawTextOffset(ref vars, (int)(-Effects.LightDepth), (int)(-Effects.LightDepth), TextClr);
								break;
							
							case TLMDThreeDStyle.tdRaisedShadow:
                            case TLMDThreeDStyle.tdPColorRaised:
								// Example with LightDepth 1 and ShadowDepth 2: the shadow is drawn
								// at +3, the light back at 0, and the face at +1.
								vars.temp.Right -= (Effects.LightDepth + Effects.ShadowDepth);
								DrawTextOffset(ref vars, (int)(Effects.LightDepth + Effects.ShadowDepth), (int)(Effects.LightDepth + Effects.ShadowDepth), Effects.ShadowColor);
                                DrawTextOffset(ref vars, -(int)(Effects.LightDepth + Effects.ShadowDepth), -(int)(Effects.LightDepth + Effects.ShadowDepth), Effects.LightColor);
								DrawTextOffset(ref vars, (int)Effects.LightDepth, (int)Effects.LightDepth, TextClr);
								break;
							
							default:
								DrawTextOffset(ref vars, 0, 0, TextClr);
								break;
						}
					}
					finally
					{
						// Deletes the clip region and clears the clip only if deletion succeeded,
						// then resets character spacing. Both run even if drawing throws.
						if(SaveRegion != 0)
							if(Borland.Vcl.Windows.Unit.DeleteObject(SaveRegion))
								Borland.Vcl.Windows.Unit.SelectClipRgn(vars.aCanvas.Handle, 0);
						if(Effects.Tracing != 0)
							Borland.Vcl.Windows.Unit.SetTextCharacterExtra(vars.aCanvas.Handle, 0);
					}
				}
			}
		}

        /// <summary>
        /// Sets the font color and draws one copy of the text after moving b.temp by the given
        /// amount. The move is stored in b.temp, so successive calls add up and callers pass
        /// offsets relative to the previous copy.
        /// </summary>
        internal static void DrawTextOffset([In] ref TDrawExtTextVars b, int aMoveX, int aMoveY, TColor aColor)
        {
            b.aCanvas.Font.Color = aColor;
            // Unrotated text moves the whole rectangle and is laid out by DrawTextEx with the
            // caller's format flags.
            if (b.flag < 2)
            {
                Borland.Vcl.Types.Unit.OffsetRect(ref b.temp, aMoveX, aMoveY);
                Borland.Vcl.Windows.Unit.DrawTextEx(b.aCanvas.Handle, ZALNETORProcs.Unit.int_Ref(b.aString), (b.aString != null ? b.aString.Length : 0), ref b.temp, (uint)b.flags, IntPtr.Zero);
            }
            else
            {
                // Rotated text moves only the start point and is output with ExtTextOut at that
                // point, so the DrawText format flags do not apply.
                b.temp.Left += aMoveX;
                b.temp.Top += aMoveY;
                Borland.Vcl.Windows.Unit.ExtTextOut(b.aCanvas.Handle, b.temp.Left, b.temp.Top, 0, ref b.aRect, b.aString, (b.aString != null ? b.aString.Length : 0), null);
            }
        }

		/// <summary>
		/// Passes an empty NRect and the Extflags value 2, so if clipping is among those flags it
		/// falls back to aRect.
		/// </summary>
		public static void ZALNETORDrawTextExt(TCanvas aCanvas, [In] string aString, TLMD3DCaption Effects, TRect aRect, ushort flags)
		{
            TRect NRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			ZALNETORDrawTextExt(aCanvas, aString, Effects, aRect, flags, (TLMDDrawTextStyles)2, ref NRect);
		}

		/// <summary>
		/// The NRect pointer is not read; an empty rectangle is passed instead, so clipping, when
		/// requested, always uses aRect.
		/// </summary>
		public static void ZALNETORDrawTextExt(TCanvas aCanvas, [In] string aString, TLMD3DCaption Effects, TRect aRect, int flags, TLMDDrawTextStyles Extflags, IntPtr NRect)
		{
			TRect RealyEmptyRect = Borland.Vcl.Types.Unit.EmptyRect;
			ZALNETORDrawTextExt(aCanvas, aString, Effects, aRect, flags, Extflags, ref RealyEmptyRect);
		}
		#endregion
	}
}
