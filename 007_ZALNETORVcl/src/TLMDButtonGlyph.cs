/*
 * Holds one button image and draws it for a given button state. The image comes from an image list
 * (with an optional alpha list), an icon, a bitmap drawn as-is (PngGlyph), or a strip bitmap cut
 * into NumGlyphs equal-width cells. Strip cells are built on demand by CreateButtonGlyph and kept
 * in a glyph list taken from the shared ZALNETORGlyphs.GlyphCache. FIndexs records each state's
 * slot in that list, and Repaint drops every slot and hands the list back. Most setters call
 * Repaint and raise OnChange. GetPaintGlyphSize sets FStretched, FStrW and FStrH, which
 * DrawButtonGlyph reads when deciding whether to scale.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Buttons;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORGlyphs")]
	public partial class TLMDButtonGlyph : IDisposable
	{
		protected internal TCustomImageList FImageList;
		protected internal TCustomImageList FAlphaImageList;
		protected internal int FImageIndex;
		protected internal bool FUseImageList;
		protected internal TIcon FIcon;
		protected internal bool FUseIcon;
		protected internal TBitmap FOriginal;
		protected internal TLMDGlyphList FGlyphList;
		/// <summary>
		/// Slot of each button state's cell in FGlyphList, indexed by the state's ordinal; -1 means
		/// the cell has not been built since the last Repaint.
		/// </summary>
		protected internal int[] FIndexs;
		/// <summary>
		/// Mask color for strip cells when the source bitmap's transparent mode is fixed; it is
		/// copied from each assigned bitmap and starts as clOlive.
		/// </summary>
		protected internal TColor FTransparentColor;
		/// <summary>
		/// Number of equal-width cells the FOriginal strip is split into; it starts at 1 and is
		/// never set to 0 by SetNumGlyphs.
		/// </summary>
		protected internal TNumGlyphs FNumGlyphs;
		protected internal TNotifyEvent FOnChange;
		/// <summary>
		/// Set by GetPaintGlyphSize when the glyph does not fit its area; FStrW and FStrH then hold
		/// the scaled size used by DrawButtonGlyph.
		/// </summary>
		protected internal bool FStretched;
		protected internal int FStrW;
		protected internal int FStrH;
		protected internal TBitmap FPngGlyph;
		protected internal bool FUsePng;
		/// <summary>
		/// Makes Dispose run its frees only once.
		/// </summary>
		protected internal bool Disposed_;

		/// <summary>
		/// The accessors lock on the instance; there is one handler slot, not a multicast list.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}

		/// <summary>
		/// Stores the flag only; unlike the image setters it neither clears cached cells nor raises
		/// OnChange.
		/// </summary>
		protected internal void SetUsePng([In] bool Value)
		{
			FUsePng = Value;
		}

		/// <summary>
		/// Cached cells are dropped before the copy. The Assign then raises FPngGlyph's change
		/// event, which the constructor wired to PngChanged. The transparent color is copied only
		/// when a bitmap is given.
		/// </summary>
		protected internal void SetPngGlyph([In] TBitmap Value)
		{
			Repaint();
			FPngGlyph.Assign(Value);
			if (Value != null)
			{
				FTransparentColor = Value.TransparentColor;
			}
		}

		/// <summary>
		/// Acts only when the list reference changes: it clears cached cells and then notifies the
		/// owner.
		/// </summary>
		protected internal virtual void SetImageList(TCustomImageList NewValue)
		{
			if (!object.Equals(FImageList, NewValue))
			{
				FImageList = NewValue;
				Repaint();
				if (FOnChange != null)
				{
					FOnChange(this);
				}
			}
		}

		protected internal virtual void SetAlphaImageList(TCustomImageList NewValue)
		{
			if (!object.Equals(FAlphaImageList, NewValue))
			{
				FAlphaImageList = NewValue;
				Repaint();
				if (FOnChange != null)
				{
					FOnChange(this);
				}
			}
		}

		/// <summary>
		/// -1 means no image; DrawButtonGlyph draws nothing from the image list at that index.
		/// </summary>
		protected internal void SetImageIndex(int NewValue)
		{
			if (FImageIndex != NewValue)
			{
				FImageIndex = NewValue;
				Repaint();
				if (FOnChange != null)
				{
					FOnChange(this);
				}
			}
		}

		/// <summary>
		/// Change handler of FOriginal; it ignores any other sender. The cell count is re-derived
		/// from the bitmap's shape before the cache is cleared, so the next CreateButtonGlyph
		/// slices with the new count.
		/// </summary>
		protected internal void GlyphChanged(object Sender)
		{
			if (object.Equals(Sender, FOriginal))
			{
				FTransparentColor = FOriginal.TransparentColor;
				ResetNumGlyphs();
				Repaint();
				if (FOnChange != null)
				{
					FOnChange(this);
				}
			}
		}

		/// <summary>
		/// Same sequence as GlyphChanged, but it reacts only when the sender is FPngGlyph.
		/// </summary>
		protected internal void PngChanged(object Sender)
		{
			if (object.Equals(Sender, FPngGlyph))
			{
				FTransparentColor = FOriginal.TransparentColor;
				ResetNumGlyphs();
				Repaint();
				if (FOnChange != null)
				{
					FOnChange(this);
				}
			}
		}

		/// <summary>
		/// An emptied icon turns UseIcon off, which already runs Repaint through SetUseIcon; the
		/// owner is notified either way.
		/// </summary>
		protected internal void IconChanged(object Sender)
		{
			if (FIcon.Empty)
			{
				UseIcon = false;
			}
			Repaint();
			if (FOnChange != null)
			{
				FOnChange(this);
			}
		}

		/// <summary>
		/// The Assign raises FOriginal's change event, so GlyphChanged runs and re-derives
		/// NumGlyphs from the new bitmap's shape.
		/// </summary>
		protected internal void SetGlyph(TBitmap Value)
		{
			Repaint();
			FOriginal.Assign(Value);
			if (Value != null)
			{
				FTransparentColor = Value.TransparentColor;
			}
		}

		/// <summary>
		/// Ignores an unchanged value and 0. GlyphChanged(Glyph) passes FOriginal as sender, so it
		/// runs ResetNumGlyphs, which may store a count derived from the shape. The second
		/// assignment puts the requested value back. Example: with a 64x16 strip, a request for 2
		/// briefly becomes 4, then ends as 2.
		/// </summary>
		protected internal void SetNumGlyphs(TNumGlyphs Value)
		{
			if (Value != FNumGlyphs && (uint)Value > 0u)
			{
				Repaint();
				FNumGlyphs = Value;
				GlyphChanged(Glyph);
				FNumGlyphs = Value;
			}
		}

		/// <summary>
		/// Paints nothing itself. It deletes each state's cached cell from FGlyphList, marks every
		/// slot -1, and returns the list to the shared cache. FGlyphList is left null, so the next
		/// CreateButtonGlyph fetches a list sized for the current cells.
		/// </summary>
		protected internal void Repaint()
		{
			TLMDExButtonState state = TLMDExButtonState.ebsUp;
			do
			{
				if (FIndexs[(int)state] != -1)
				{
					FGlyphList.Delete(FIndexs[(int)state]);
				}
				FIndexs[(int)state] = -1;
				state = state + 1;
			}
			while ((int)state < FIndexs.Length);
			ZALNETORGlyphs.GlyphCache.ReturnList(FGlyphList);
			FGlyphList = null;
		}

		/// <summary>
		/// Returns the FGlyphList slot for a state, building the cell on first use. It returns -1
		/// when FOriginal has no size. With fewer than 3 cells, Down shares the Up slot. A state
		/// whose ordinal is at least NumGlyphs copies the Up cell. Example: for a 64x16 strip with
		/// 4 cells, each cell is 16 wide, and ordinal 2 copies x 32 to 48.
		/// </summary>
		protected internal virtual int CreateButtonGlyph(TLMDExButtonState State)
		{
			if (State == TLMDExButtonState.ebsDown && (uint)FNumGlyphs < 3u)
			{
				State = TLMDExButtonState.ebsUp;
			}
			int index = FIndexs[(int)State];
			// The OR is nonzero when either dimension is nonzero, so a bitmap with only one zero
			// dimension still gets this far.
			if (index == -1 && (FOriginal.Width | FOriginal.Height) != 0)
			{
				int glyphWidth = FOriginal.Width / (int)FNumGlyphs;
				int glyphHeight = FOriginal.Height;
				if (FGlyphList == null)
				{
					// The shared cache can be null after a Dispose freed it once it was empty.
					if (ZALNETORGlyphs.GlyphCache == null)
					{
						ZALNETORGlyphs.GlyphCache = new TLMDGlyphCache();
					}
					FGlyphList = ZALNETORGlyphs.GlyphCache.GetList(glyphWidth, glyphHeight);
				}
				TBitmap bitmap = new TBitmap();
				try
				{
					bitmap.Width = glyphWidth;
					bitmap.Height = glyphHeight;
					TRect arect = Borland.Vcl.Types.Unit.Rect(0, 0, glyphWidth, glyphHeight);
					bitmap.Canvas.Brush.Color = TColor.clBtnFace;
					if (FOriginal.PixelFormat != TPixelFormat.pfCustom)
					{
						bitmap.PixelFormat = FOriginal.PixelFormat;
					}
					// The palette is copied so cells from palette-based bitmaps keep the source
					// colors.
					bitmap.Palette = Borland.Vcl.Graphics.Unit.CopyPalette(FOriginal.Palette);
					TLMDExButtonState sourceState = State;
					if ((int)sourceState >= (int)FNumGlyphs)
					{
						sourceState = TLMDExButtonState.ebsUp;
					}
					TRect sourceRect = Borland.Vcl.Types.Unit.Rect((int)sourceState * glyphWidth, 0, ((int)sourceState + 1) * glyphWidth, glyphHeight);
					switch (State)
					{
					case TLMDExButtonState.ebsUp:
					case TLMDExButtonState.ebsHot:
					case TLMDExButtonState.ebsDown:
					case TLMDExButtonState.ebsExclusive:
						bitmap.Canvas.CopyRect(arect, FOriginal.Canvas, sourceRect);
						if (FOriginal.TransparentMode == TTransparentMode.tmFixed)
						{
							FIndexs[(int)State] = FGlyphList.AddMasked(bitmap, FTransparentColor);
						}
						else
						{
							FIndexs[(int)State] = FGlyphList.AddMasked(bitmap, TColor.clDefault);
						}
						break;
					// The bottom-left pixel of the copied cell is taken as the background, and the
					// same pixel gives the mask color. A single-cell strip has no separate
					// disabled image, so it is turned grayscale here.
					case TLMDExButtonState.ebsDisabled:
						bitmap.Canvas.CopyRect(arect, FOriginal.Canvas, sourceRect);
						bitmap.Canvas.Brush.Color = bitmap.Canvas.get_Pixels(0, bitmap.Height - 1);
						if ((uint)FNumGlyphs < 2u)
						{
							ZALNETORGraphUtils.ZALNETORSetGrayscaleDisabled(bitmap);
						}
						FIndexs[(int)State] = FGlyphList.AddMasked(bitmap, bitmap.Canvas.get_Pixels(0, bitmap.Height - 1));
						break;
					}
				}
				finally
				{
					// Runs even if adding to the list throws; the list keeps its own copy of the
					// added image.
					bitmap.Free();
				}
				index = FIndexs[(int)State];
				FOriginal.Dormant();
			}
			return index;
		}

		/// <summary>
		/// Picks the first usable source: image list (when UseImageList is set and a list is
		/// assigned), then PngGlyph, then icon, then the strip. In the image-list and strip paths
		/// the AlphaBlended argument is overwritten. It becomes "the alpha list has this index" or
		/// "FOriginal holds alpha data".
		/// </summary>
		protected internal void DrawButtonGlyph(TCanvas Canvas, [In] TPoint GlyphPos, TLMDExButtonState State, bool Transparent, TColor Color, bool AlphaBlended)
		{
			tagBITMAP bitmapInfo = default(tagBITMAP);
			if (FUseImageList && FImageList != null)
			{
				if (ImageIndex != -1)
				{
					bool hasAlphaList = FAlphaImageList != null && ImageIndex < FAlphaImageList.Count;
					AlphaBlended = hasAlphaList;
					TBitmap alphaMask;
					// Stretched or disabled images are first rendered into a 24-bit buffer at the
					// list's size. The buffer's bottom-left pixel is then used as the mask color.
					// When both conditions hold, the stretched branch wins and no disabled effect
					// is applied.
					if (FStretched || State == TLMDExButtonState.ebsDisabled)
					{
						TBitmap buffer = new TBitmap();
						buffer.PixelFormat = TPixelFormat.pf24bit;
						if (FStretched)
						{
							buffer.Width = FImageList.Width;
							buffer.Height = FImageList.Height;
						}
						else
						{
							buffer.Width = FImageList.Width;
							buffer.Height = FImageList.Height;
						}
						if (Transparent || State == TLMDExButtonState.ebsExclusive || Color == TColor.clNone)
						{
							// This call and the one below differ only in background color and last
							// flag: the transparent style here, and a button-face background with
							// flag 0 below.
							CommCtrl.ImageList_DrawEx(FImageList.Handle, ImageIndex, buffer.Canvas.Handle, 0, 0, 0, 0, 536870911u, 536870911u, 1u);
						}
						else
						{
							CommCtrl.ImageList_DrawEx(FImageList.Handle, ImageIndex, buffer.Canvas.Handle, 0, 0, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(TColor.clBtnFace), 536870911u, 0u);
						}
						TBrushStyle oldStyle = Canvas.Brush.Style;
						TColor maskColor = buffer.Canvas.get_Pixels(0, buffer.Height - 1);
						// The canvas brush is changed for masking, so its color and style are
						// saved here and restored after drawing.
						TColor oldColor = Canvas.Brush.Color;
						Canvas.Brush.Color = maskColor;
						if (FStretched)
						{
							Canvas.Brush.Style = TBrushStyle.bsClear;
							if (AlphaBlended)
							{
								if (hasAlphaList)
								{
									// The alpha list image for the same index is drawn into a
									// 32-bit bitmap and passed as the per-pixel mask for the
									// scaled copy.
									alphaMask = new TBitmap();
									alphaMask.Width = FAlphaImageList.Width;
									alphaMask.Height = FAlphaImageList.Height;
									alphaMask.PixelFormat = TPixelFormat.pf32bit;
									CommCtrl.ImageList_DrawEx(FAlphaImageList.Handle, ImageIndex, alphaMask.Canvas.Handle, 0, 0, 0, 0, 536870911u, 536870911u, 0u);
									ZALNETORGraphUtils.ZALNETORAlphaCopyRect2(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), buffer.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), alphaMask, 255);
									alphaMask.Free();
								}
								else
								{
									ZALNETORGraphUtils.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), buffer.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), 255, false);
								}
							}
							else
							{
								Canvas.BrushCopy(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), buffer, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), maskColor);
							}
						}
						else
						{
							// The disabled effect changes the pixels, so the mask color is sampled
							// again afterwards.
							ZALNETORGraphUtils.ZALNETORSetDisabled(buffer);
							maskColor = buffer.Canvas.get_Pixels(0, buffer.Height - 1);
							Canvas.Brush.Color = maskColor;
							Canvas.Brush.Style = TBrushStyle.bsClear;
							ZALNETORGraphUtils.ZALNETORDrawTransparentBitmapEx(Canvas.Handle, buffer, GlyphPos.X, GlyphPos.Y, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), maskColor);
						}
						Canvas.Brush.Color = oldColor;
						Canvas.Brush.Style = oldStyle;
						buffer.Free();
					}
					else if (AlphaBlended)
					{
						TBitmap buffer = new TBitmap();
						buffer.Width = FImageList.Width;
						buffer.Height = FImageList.Height;
						CommCtrl.ImageList_DrawEx(FImageList.Handle, ImageIndex, buffer.Canvas.Handle, 0, 0, 0, 0, 536870911u, 536870911u, 0u);
						if (hasAlphaList)
						{
							alphaMask = new TBitmap();
							alphaMask.Width = FAlphaImageList.Width;
							alphaMask.Height = FAlphaImageList.Height;
							alphaMask.PixelFormat = TPixelFormat.pf32bit;
							CommCtrl.ImageList_DrawEx(FAlphaImageList.Handle, ImageIndex, alphaMask.Canvas.Handle, 0, 0, 0, 0, 536870911u, 536870911u, 0u);
							ZALNETORGraphUtils.ZALNETORAlphaCopyRect2(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, buffer.Width + GlyphPos.X, buffer.Height + GlyphPos.Y), buffer.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), alphaMask, 255);
							alphaMask.Free();
						}
						else
						{
							ZALNETORGraphUtils.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, buffer.Width + GlyphPos.X, buffer.Height + GlyphPos.Y), buffer.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), 255, false);
						}
						buffer.Free();
					}
					else if (Transparent || State == TLMDExButtonState.ebsExclusive || Color == TColor.clNone)
					{
						CommCtrl.ImageList_DrawEx(FImageList.Handle, ImageIndex, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, 536870911u, 536870911u, 1u);
					}
					else
					{
						CommCtrl.ImageList_DrawEx(FImageList.Handle, ImageIndex, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Color), 536870911u, 0u);
					}
				}
			}
			else
			{
				// A PNG-flagged bitmap is drawn through StretchDraw, scaled to FStrW x FStrH when
				// stretched and otherwise at its own size. The method returns right after.
				int strH;
				int strW;
				if (FUsePng)
				{
					strH = FPngGlyph.Height;
					strW = FPngGlyph.Width;
					if (FStretched)
					{
						Canvas.StretchDraw(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, GlyphPos.X + FStrW, GlyphPos.Y + FStrH), FPngGlyph);
						return;
					}
					Canvas.StretchDraw(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, GlyphPos.X + strW, GlyphPos.Y + strH), FPngGlyph);
				}
				else if (FUseIcon)
				{
					// The icon's size is read from its color bitmap. GetIconInfo creates both
					// bitmaps for the caller, so both are deleted straight away.
					Windows.GetIconInfo(Icon.Handle, out var piconinfo);
					Windows.GetObject(piconinfo.hbmColor, Marshal.SizeOf(typeof(tagBITMAP)), out bitmapInfo);
					strH = bitmapInfo.bmHeight;
					strW = bitmapInfo.bmWidth;
					Windows.DeleteObject(piconinfo.hbmColor);
					Windows.DeleteObject(piconinfo.hbmMask);
					if (FStretched)
					{
						Windows.DrawIconEx(Canvas.Handle, GlyphPos.X, GlyphPos.Y, FIcon.Handle, FStrW, FStrH, 0u, IntPtr.Zero, 3u);
					}
					else
					{
						Windows.DrawIconEx(Canvas.Handle, GlyphPos.X, GlyphPos.Y, FIcon.Handle, strW, strH, 0u, IntPtr.Zero, 3u);
					}
				}
				else
				{
					if (FOriginal == null || FOriginal.Width == 0 || FOriginal.Height == 0)
					{
						return;
					}
					// Called before any FGlyphList use, because it is what creates the list when
					// Repaint has cleared it.
					int glyphIndex = CreateButtonGlyph(State);
					AlphaBlended = !ZALNETORGraphUtils.ZALNETORIsAlphaEmpty(FOriginal);
					if (FStretched)
					{
						TBitmap buffer = new TBitmap();
						buffer.Width = FOriginal.Width / (int)FNumGlyphs;
						buffer.Height = FOriginal.Height;
						buffer.PixelFormat = TPixelFormat.pf32bit;
						if (Transparent || State == TLMDExButtonState.ebsExclusive)
						{
							CommCtrl.ImageList_DrawEx(FGlyphList.Handle, glyphIndex, buffer.Canvas.Handle, 0, 0, 0, 0, 536870911u, 536870911u, 1u);
						}
						else
						{
							CommCtrl.ImageList_DrawEx(FGlyphList.Handle, glyphIndex, buffer.Canvas.Handle, 0, 0, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(TColor.clBtnFace), 536870911u, 0u);
						}
						TBrushStyle oldStyle = Canvas.Brush.Style;
						TColor maskColor = buffer.Canvas.get_Pixels(0, buffer.Height - 1);
						TColor oldColor = Canvas.Brush.Color;
						Canvas.Brush.Color = maskColor;
						Canvas.Brush.Style = TBrushStyle.bsClear;
						if (AlphaBlended)
						{
							ZALNETORGraphUtils.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), buffer.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), 255, false);
						}
						else
						{
							Canvas.BrushCopy(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), buffer, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), maskColor);
						}
						Canvas.Brush.Color = oldColor;
						Canvas.Brush.Style = oldStyle;
						buffer.Free();
					}
					else if (AlphaBlended)
					{
						TBitmap buffer = new TBitmap();
						buffer.Width = FGlyphList.Width;
						buffer.Height = FGlyphList.Height;
						buffer.PixelFormat = TPixelFormat.pf32bit;
						CommCtrl.ImageList_DrawEx(FGlyphList.Handle, glyphIndex, buffer.Canvas.Handle, 0, 0, 0, 0, 536870911u, 536870911u, 0u);
						ZALNETORGraphUtils.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, buffer.Width + GlyphPos.X, buffer.Height + GlyphPos.Y), buffer.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, buffer.Width, buffer.Height), 255, false);
						buffer.Free();
					}
					else if (Transparent || State == TLMDExButtonState.ebsExclusive || Color == TColor.clNone)
					{
						CommCtrl.ImageList_DrawEx(FGlyphList.Handle, glyphIndex, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, 536870911u, 536870911u, 1u);
					}
					else
					{
						CommCtrl.ImageList_DrawEx(FGlyphList.Handle, glyphIndex, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Color), 536870911u, 0u);
					}
				}
			}
		}

		/// <summary>
		/// Returns a rectangle at the origin with the natural glyph size, checking the image-list
		/// flag first, then the icon. For a 64x16 strip with 4 cells the result is 0,0,16,16.
		/// </summary>
		protected internal TRect GetGlyphSize()
		{
			tagBITMAP bitmapInfo = default(tagBITMAP);
			if (FUseImageList)
			{
				return Borland.Vcl.Types.Unit.Rect(0, 0, FImageList.Width, FImageList.Height);
			}
			if (UseIcon)
			{
				Windows.GetIconInfo(Icon.Handle, out var piconinfo);
				Windows.GetObject(piconinfo.hbmColor, Marshal.SizeOf(typeof(tagBITMAP)), out bitmapInfo);
				TRect result = Borland.Vcl.Types.Unit.Rect(0, 0, bitmapInfo.bmWidth, bitmapInfo.bmHeight);
				Windows.DeleteObject(piconinfo.hbmColor);
				Windows.DeleteObject(piconinfo.hbmMask);
				return result;
			}
			return Borland.Vcl.Types.Unit.Rect(0, 0, FOriginal.Width / (int)FNumGlyphs, FOriginal.Height);
		}

		/// <summary>
		/// A change clears cached cells but does not raise OnChange.
		/// </summary>
		protected internal void SetUseIcon(bool NewValue)
		{
			if (NewValue != FUseIcon)
			{
				FUseIcon = NewValue;
				Repaint();
			}
		}

		protected internal TCustomImageList ImageList
		{
			get
			{
				return FImageList;
			}
			set
			{
				SetImageList(value);
			}
		}

		protected internal TCustomImageList AlphaImageList
		{
			get
			{
				return FAlphaImageList;
			}
			set
			{
				SetAlphaImageList(value);
			}
		}

		protected internal int ImageIndex
		{
			get
			{
				return FImageIndex;
			}
			set
			{
				SetImageIndex(value);
			}
		}

		/// <summary>
		/// Stores the flag without clearing cached cells or notifying.
		/// </summary>
		protected internal bool UseImageList
		{
			get
			{
				return FUseImageList;
			}
			set
			{
				FUseImageList = value;
			}
		}

		[Browsable(false)]
		public bool UseIcon
		{
			get
			{
				return FUseIcon;
			}
			set
			{
				SetUseIcon(value);
			}
		}

		[Browsable(false)]
		public TIcon Icon => FIcon;

		[Browsable(false)]
		public bool UsePng
		{
			get
			{
				return FUsePng;
			}
			[param: In]
			set
			{
				SetUsePng(value);
			}
		}

		[Browsable(false)]
		public TBitmap PngGlyph
		{
			get
			{
				return FPngGlyph;
			}
			[param: In]
			set
			{
				SetPngGlyph(value);
			}
		}

		[Browsable(false)]
		public TBitmap Glyph
		{
			get
			{
				return FOriginal;
			}
			set
			{
				SetGlyph(value);
			}
		}

		[Browsable(false)]
		public TNumGlyphs NumGlyphs
		{
			get
			{
				return FNumGlyphs;
			}
			set
			{
				SetNumGlyphs(value);
			}
		}

		[Browsable(false)]
		public TRect GlyphSize => GetGlyphSize();

		/// <summary>
		/// Single-slot event: adding replaces any handler already set, and removing clears the slot
		/// only when the given handler is the current one.
		/// </summary>
		[Browsable(false)]
		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnChange(value);
			}
			remove
			{
				if (FOnChange == value)
				{
					this.set_OnChange(null);
				}
			}
		}

		/// <summary>
		/// Sets up five state slots, all -1, wires the change handlers of the three owned graphics
		/// and makes sure the shared cache exists. Defaults are one cell, an olive mask color and
		/// image index -1.
		/// </summary>
		public TLMDButtonGlyph()
		{
			FIndexs = new int[5];
			FOriginal = new TBitmap();
			FOriginal.OnChange = GlyphChanged;
			FTransparentColor = TColor.clOlive;
			FNumGlyphs = (TNumGlyphs)1;
			TLMDExButtonState state = TLMDExButtonState.ebsUp;
			do
			{
				FIndexs[(int)state] = -1;
				state = state + 1;
			}
			while ((int)state < FIndexs.Length);
			if (ZALNETORGlyphs.GlyphCache == null)
			{
				ZALNETORGlyphs.GlyphCache = new TLMDGlyphCache();
			}
			FIcon = new TIcon();
			FIcon.OnChange = IconChanged;
			FPngGlyph = new TBitmap();
			FPngGlyph.OnChange = PngChanged;
			FImageIndex = -1;
		}

		/// <summary>
		/// After FOriginal is freed, Repaint returns this instance's glyph list. When the shared
		/// cache then reports empty it is freed and set to null, and a later constructor or
		/// CreateButtonGlyph creates a new one.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				FOriginal.Free();
				Repaint();
				if (ZALNETORGlyphs.GlyphCache != null && ZALNETORGlyphs.GlyphCache.Empty())
				{
					ZALNETORGlyphs.GlyphCache.Free();
					ZALNETORGlyphs.GlyphCache = null;
				}
				FIcon.Free();
				FPngGlyph.Free();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Infers the cell count when the width is an exact multiple of the height. 64x16 gives 4,
		/// and 80x16 gives 5, which is above 4 and becomes 1. 50x16 leaves the count as it was. A
		/// zero height skips this, and an empty or missing bitmap forces 1.
		/// </summary>
		public void ResetNumGlyphs()
		{
			TBitmap glyph = FOriginal;
			if (glyph != null && glyph.Height > 0)
			{
				FTransparentColor = glyph.TransparentColor;
				if (glyph.Width % glyph.Height == 0)
				{
					int count = glyph.Width / glyph.Height;
					if (count > 4)
					{
						count = 1;
					}
					SetNumGlyphs((TNumGlyphs)count);
				}
			}
			if (glyph == null || glyph.Empty)
			{
				SetNumGlyphs((TNumGlyphs)1);
			}
		}

		/// <summary>
		/// These members hand the instance, or its class, to TObjectHelper.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(MethodKind.mkClassProcedure)]
		public static string ClassName(fl Self)
		{
			return TObjectHelper.ClassName((TClass)Self);
		}

		[TMethod(MethodKind.mkClassProcedure)]
		public static bool ClassNameIs(fl Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs((TClass)Self, Name);
		}

		[TMethod(MethodKind.mkClassProcedure)]
		public static TClass ClassParent(fl Self)
		{
			return TObjectHelper.ClassParent((TClass)Self);
		}

		[TMethod(MethodKind.mkClassProcedure)]
		public static Type ClassInfo(fl Self)
		{
			return TObjectHelper.ClassInfo((TClass)Self);
		}

		[TMethod(MethodKind.mkClassProcedure)]
		public static bool InheritsFrom(fl Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom((TClass)Self, AClass);
		}

		[TMethod(MethodKind.mkClassProcedure)]
		public static MemberInfo MethodAddress(fl Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress((TClass)Self, AName);
		}

		[TMethod(MethodKind.mkClassProcedure)]
		public static string MethodName(fl Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName((TClass)Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// A margin of -1 forces centered alignment. The layout step fills in the glyph position
		/// and text rectangle. The glyph is drawn with GlyphState and the text with State, and the
		/// computed text rectangle is returned.
		/// </summary>
		public TRect Draw(TCanvas Canvas, [In] TRect Client, [In] TPoint Offset, [In] [TLMDString] string Caption, TButtonLayout Layout, int Margin, int Spacing, TLMDExButtonState State, TLMDExButtonState GlyphState, TAlignment Alignment, bool Transparent, bool Multiline, bool Active, bool ShowGlyph, bool ShowText, int ArrowWidth, TLMDTextDrawType TextDrawType, TColor Color, bool UseThemesForText, [THandle] IntPtr Theme, int ThemePart, int ThemeState, bool ShowAccelChar, bool ImageIsAlphaBlended, bool IsHTML, TLMDHTMLRender HTMLRender, bool ChangeDisabledText)
		{
			if (Margin == -1)
			{
				Alignment = TAlignment.taCenter;
			}
			TRect textRect = default(TRect);
			TPoint glyphPos = default(TPoint);
			CalcButtonLayout(Canvas, Client, Offset, Caption, Layout, Margin, Spacing, ref glyphPos, ref textRect, ShowGlyph, ShowText, Multiline, ArrowWidth, UseThemesForText, Theme, ThemePart, ThemeState, ShowAccelChar, IsHTML, HTMLRender, Alignment);
			if (ShowGlyph)
			{
				DrawButtonGlyph(Canvas, glyphPos, GlyphState, Transparent, Color, ImageIsAlphaBlended);
			}
			if (ShowText)
			{
				DrawButtonText(Canvas, Caption, textRect, State, Multiline, Alignment, Active, Transparent, TextDrawType, UseThemesForText, Theme, ThemePart, ThemeState, ShowAccelChar, IsHTML, HTMLRender, ChangeDisabledText);
			}
			return textRect;
		}

		/// <summary>
		/// Fits the glyph into R and records whether scaling is needed. This method only ever sets
		/// FStretched to true; it never clears it.
		/// </summary>
		public void GetPaintGlyphSize(TRect R, ref TPoint Size)
		{
			TGraphic graphic = null;
			TBitmap imageBitmap = default(TBitmap);
			TPoint area = default(TPoint);
			area.X = R.Right - R.Left;
			area.Y = R.Bottom - R.Top;
			int iconWidth = default(int);
			int iconHeight = default(int);
			tagBITMAP bitmapInfo = default(tagBITMAP);
			// For the image list a temporary bitmap just carries the list's size. With image index
			// -1 no graphic is chosen, and the size becomes 0,0.
			if (UseImageList && FImageList != null)
			{
				imageBitmap = new TBitmap();
				if (FImageIndex != -1)
				{
					imageBitmap.Height = ImageList.Height;
					imageBitmap.Width = ImageList.Width;
					graphic = imageBitmap;
				}
			}
			else if (UseIcon)
			{
				Windows.GetIconInfo(Icon.Handle, out var piconinfo);
				Windows.GetObject(piconinfo.hbmColor, Marshal.SizeOf(typeof(tagBITMAP)), out bitmapInfo);
				iconHeight = bitmapInfo.bmHeight;
				iconWidth = bitmapInfo.bmWidth;
				Windows.DeleteObject(piconinfo.hbmColor);
				Windows.DeleteObject(piconinfo.hbmMask);
				graphic = FIcon;
			}
			else
			{
				graphic = FOriginal;
			}
			int width;
			int height;
			if (graphic != null)
			{
				if (UseIcon)
				{
					width = iconWidth;
					height = iconHeight;
				}
				else
				{
					width = graphic.Width / (int)FNumGlyphs;
					height = graphic.Height;
				}
				// Example: R is 20 tall and the glyph is 32x32. Height becomes 18,
				// MulDiv(32,18,20) gives 29, and Round(29*18/20) gives width 26.
				if (height > area.Y)
				{
					height = area.Y - 2;
					width = Windows.MulDiv(width, height, area.Y);
					width = (int)System.Math.Round(width * ((double)height / (double)area.Y));
					FStretched = true;
				}
				// Example: R is 16 wide and 40 tall, and the glyph is 32x32. The height stays
				// because 32 fits. Then MulDiv(32,12,32) gives height 12, and the width becomes
				// 14.
				if (width > area.X)
				{
					height = Windows.MulDiv(height, area.X - 4, width);
					width = area.X - 2;
					FStretched = true;
				}
				if (FStretched)
				{
					FStrW = width;
					FStrH = height;
				}
				Size = Borland.Vcl.Types.Unit.Point(width, height);
			}
			else
			{
				Size = Borland.Vcl.Types.Unit.Point(0, 0);
			}
			if (UseImageList && FImageList != null)
			{
				imageBitmap.Free();
			}
		}

		/// <summary>
		/// Runs the ZALNETORGlyphs static constructor first, so the shared GlyphCache field is set
		/// up before any instance uses it.
		/// </summary>
		static TLMDButtonGlyph()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphs).TypeHandle);
		}
	}
}
