/*
 * Lays out, measures and draws a caption made of text, an optional glyph bitmap and an optional
 * drop-down arrow, and paints button faces either through a theme or with flat colours.
 * ZALNETORDrawTextAndGlyph turns bitmaps into canvases and calls ZALNETORDrawTextAndGlyphExt. That
 * method first sizes the text through ZALNETORDrawTextCalc and ZALNETORDrawTextCalcExt, which
 * measure on a screen device context, then places text, glyph and arrow relative to each other and
 * inside the destination. ZALNETORDrawBtnFaceExt picks a theme part and state from the button
 * style, state and flag bits, or fills flat styles itself, then shrinks the rectangle for the
 * focus frame through DrawButtonFocus.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.LMDFXCaption;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORWave;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.LMDXPStyles;

namespace ZALNETOR.Vcl.ZALNETORGraphUtils
{
	public partial class Unit
	{
		/// <summary>
		/// Returns the final text and glyph rectangles and their union, and writes a frame
		/// rectangle back into srcRect, so the caller's glyph source rectangle is overwritten. When
		/// dtCalculate is set nothing is drawn, but every rectangle is still computed.
		/// </summary>
		public static TLMDWhereRect ZALNETORDrawTextAndGlyphExt(TCanvas aCanvas, string aString, TLMD3DCaption Effects, TRect aDest, TCanvas srcCanvas, ref TRect srcRect, TCanvas aMaskCanvas, TColor TransColor, TLMDGlyphTextLayout aLayout, bool MultiLine, bool Accel, bool Transparent, TLMDDrawTextStyles ExtFlags, int flags)
		{
			TLMDWhereRect Result = default;
			TRect fAllRect = default;
			bool DoDrawText;
			bool HasArrow;
			TRect fGlyphRect;
			TRect fCalcRect;
			TRect fDestRect;
			int fGlyphRectSpace;
			bool kvi;
			TRect r;
			TRect fDrawRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			Result.TextRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			Result.GlyphRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			Result.ArrowRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			int fArrowSize;
			fArrowSize = 0;
			int OffsetX;
			OffsetX = 0;
			int OffsetY;
			OffsetY = 0;
			kvi = false;
			fCalcRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			fGlyphRect = fCalcRect;
			fDestRect = aDest;
			bool HasGlyph;
			// HasGlyph ends up true when there is no usable glyph source (no source canvas and no
			// dtGhostGlyph, or an empty srcRect). The later !HasGlyph branches are the ones that
			// size, draw and report the glyph.
			if (((srcCanvas != null) || ((TLMDDrawTextStyles.dtGhostGlyph & ExtFlags) != 0)) && !Borland.Vcl.Types.Unit.IsRectEmpty(srcRect))
			{
				HasGlyph = false;
			}
			else
			{
				HasGlyph = true;
			}
			// Spacing is used only when text and glyph are both present or both absent; with
			// exactly one of them the gap is 0. Example: text "OK" and a glyph give Spacing; text
			// "OK" alone gives 0.
			if ((string.IsNullOrEmpty(aString) ^ HasGlyph))
			{
				fGlyphRectSpace = 0;
			}
			else
			{
				fGlyphRectSpace = aLayout.Spacing;
			}

			if (HasGlyph)
			{
				fGlyphRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			}
			else
			{
				// The glyph rectangle starts at the origin with the source size; it is moved into
				// place later.
				fGlyphRect = Borland.Vcl.Types.Unit.Rect(0, 0, srcRect.Right - srcRect.Left, srcRect.Bottom - srcRect.Top);
			}

			if (!string.IsNullOrEmpty(aString))
			{
				// Width left for text is the destination width minus the gap and the glyph width.
				// Example: width 100, Spacing 4, glyph 16 gives 80, which the measuring call may
				// then change.
				fCalcRect.Right = Math.Abs(Math.Abs(aDest.Right - aDest.Left) - fGlyphRectSpace - fGlyphRect.Right);
				ZALNETORDrawTextCalc(aString, Effects, ref fCalcRect, aCanvas.Font, MultiLine, Accel, 0, flags);
			}

			if (aLayout is TLMDButtonLayout && (aLayout as TLMDButtonLayout).Arrow)
			{
				HasArrow = true;
			}
			else
			{
				HasArrow = false;
			}

			DoDrawText = !((TLMDDrawTextStyles.dtCalculate & ExtFlags) != 0);
			if (!DoDrawText)
			{
				// In calculate-only mode the combined glyph-and-text rectangle is always reported
				// through srcRect.
				ExtFlags |= TLMDDrawTextStyles.dtRectGlyphText;
			}
			if (HasArrow)
			{
				TLMDButtonLayout layout = aLayout as TLMDButtonLayout;
				// Arrow footprint is twice ArrowSize minus one, e.g. ArrowSize 4 gives 7. Next to
				// the text it widens the text box; otherwise it widens the glyph box.
				fArrowSize = (((byte)(layout.ArrowSize) << 1) - 1);
				switch (layout.ArrowPosition)
				{
					case TLMDArrowPosition.apLeftText:
					case TLMDArrowPosition.apRightText:
						fCalcRect.Right += fArrowSize + layout.ArrowIndent;
						break;
					default:
						fGlyphRect.Right += fArrowSize + layout.ArrowIndent;
						break;
				}
			}

			switch (aLayout.AlignText2Glyph)
			{
				case TLMDTextArrange.taLeft:
				case TLMDTextArrange.taLeftTop:
				case TLMDTextArrange.taRightTop:
				case TLMDTextArrange.taRight:

					// For side-by-side layouts the shorter item is centred vertically. OffsetX
					// holds the text's vertical shift and OffsetY the glyph's. Example: text 14
					// high, glyph 20 high gives OffsetX = 3, OffsetY = 0.
					if (ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Bottom, fGlyphRect.Bottom }) > fCalcRect.Bottom)
					{
						// Text height < Glyph height. we need correction
						OffsetX = (ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Bottom, fGlyphRect.Bottom }) - fCalcRect.Bottom) / 2;
						OffsetY = 0;
					}
					else
					{
						OffsetY = (ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Bottom, fGlyphRect.Bottom }) - fGlyphRect.Bottom) / 2;
						OffsetX = 0;
					}
					// The combined box is the sum of the widths plus the gap, and as tall as the
					// taller item.
					fAllRect = Borland.Vcl.Types.Unit.Rect(0, 0, fCalcRect.Right + fGlyphRectSpace + fGlyphRect.Right, ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Bottom, fGlyphRect.Bottom }));
					break;
				case TLMDTextArrange.taTop:
				case TLMDTextArrange.taTopLeft:
				case TLMDTextArrange.taBottom:
				case TLMDTextArrange.taBottomLeft:

					// For stacked layouts the narrower item is centred horizontally: OffsetX
					// shifts the text and OffsetY shifts the glyph, both along x here.
					if (ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Right, fGlyphRect.Right }) > fCalcRect.Right)
					{
						// Text width < Glyph width. we need correction
						OffsetX = (ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Right, fGlyphRect.Right }) - fCalcRect.Right) / 2;
						OffsetY = 0;
					}
					else
					{
						OffsetY = (ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Right, fGlyphRect.Right }) - fGlyphRect.Right) / 2;
						OffsetX = 0;
					}
					// The combined box is as wide as the wider item, and its height is the sum of
					// both heights plus the gap.
					fAllRect = Borland.Vcl.Types.Unit.Rect(0, 0, ZALNETORProcs.Unit.ZALNETORMax(new int[] { fCalcRect.Right, fGlyphRect.Right }), fCalcRect.Bottom + fGlyphRectSpace + fGlyphRect.Bottom);
					break;
			}

			// Places the two boxes inside the combined box. For taLeft and taLeftTop the glyph
			// goes right of the text; for taRight and taRightTop the text goes right of the glyph.
			// taTop puts the glyph below the text, and taBottom puts the text below the glyph.
			switch (aLayout.AlignText2Glyph)
			{
				case TLMDTextArrange.taLeft:
					Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, fCalcRect.Right + fGlyphRectSpace, OffsetY);
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, 0, OffsetX);
					break;
				case TLMDTextArrange.taLeftTop:
					Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, fCalcRect.Right + fGlyphRectSpace, 0);
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, 0, OffsetX);
					break;
				case TLMDTextArrange.taRightTop:
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, fGlyphRect.Right + fGlyphRectSpace, OffsetX);
					// In this layout the glyph is not centred; it only moves down one pixel.
					Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, 0, 1);
					break;
				case TLMDTextArrange.taRight:
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, fGlyphRect.Right + fGlyphRectSpace, OffsetX);
					Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, 0, OffsetY);
					break;
				case TLMDTextArrange.taTop:
					Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, OffsetY, fCalcRect.Bottom + fGlyphRectSpace);
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, OffsetX, 0);
					break;
				case TLMDTextArrange.taTopLeft:
					Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, 0, fCalcRect.Bottom + fGlyphRectSpace);
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, OffsetX, 0);
					break;
				case TLMDTextArrange.taBottom:
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, OffsetX, fGlyphRect.Bottom + fGlyphRectSpace);
					Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, OffsetY, 0);
					break;
				case TLMDTextArrange.taBottomLeft:
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, OffsetX, fGlyphRect.Bottom + fGlyphRectSpace);
					break;
			}
			// With dtAutoSize only the combined box is aligned. The text and glyph boxes keep
			// their positions relative to the origin.
			if ((ExtFlags & TLMDDrawTextStyles.dtAutoSize) != 0)
			{
				fAllRect = ZALNETORAlignRect(TLMDAlignment.agTopLeft, fAllRect, aDest);
			}
			else
			{
				fAllRect = ZALNETORAlignRect(aLayout.Alignment, fAllRect, aDest);
				// The text is moved one pixel further right and down than the glyph.
				Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, fAllRect.Left + 1, fAllRect.Top + 1);
				Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, fAllRect.Left, fAllRect.Top);

				// no return value needed here
				Borland.Vcl.Windows.Unit.SubtractRect(out r, ref aDest, ref fCalcRect);
			}
			if (HasArrow)
			{
				if ((aLayout as TLMDButtonLayout).ArrowPosition == TLMDArrowPosition.apLeftText)
					Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, fArrowSize + (aLayout as TLMDButtonLayout).ArrowIndent, 0);
			}
			aCanvas.Brush.Style = TBrushStyle.bsClear;

			// DT_EXPANDTABS
			flags |= 64;

			// Multi-line text adds word breaking and the DrawText horizontal-alignment flag from
			// TLMDALIGNFLAGS, indexed by the layout alignment.
			if (MultiLine)
			{
				// DT_WORDBREAK plus the horizontal alignment
				flags = flags | 16 | ZALNETORGraph.Unit.TLMDALIGNFLAGS[(byte)(aLayout.Alignment)];
			}
			Borland.Vcl.Types.Unit.OffsetRect(ref fCalcRect, aLayout.OffsetX, aLayout.OffsetY);
			Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, aLayout.OffsetX, aLayout.OffsetY);
			// dtRectClip trims only the right and bottom edges of the text box to the destination;
			// left and top are left unchanged.
			if ((ExtFlags & TLMDDrawTextStyles.dtRectClip) != 0)
			{
				if (aDest.Right < fCalcRect.Right)
					fCalcRect.Right = aDest.Right;
				if (aDest.Bottom < fCalcRect.Bottom)
					fCalcRect.Bottom = aDest.Bottom;
			}
			if (DoDrawText)
				ZALNETORDrawTextExt(aCanvas, aString, Effects, fCalcRect, flags, ExtFlags, ref fDrawRect);
			Result.TextRect = fCalcRect;
			// dtRectText makes the frame one pixel larger than the text box on each side. kvi
			// records that a frame rectangle was chosen, so the final deflation is skipped.
			if ((ExtFlags & TLMDDrawTextStyles.dtRectText) != 0)
			{
				fDestRect = fCalcRect;
				Borland.Vcl.Windows.Unit.InflateRect(ref fDestRect, 1, 1);
				kvi = true;
			}
			if (HasArrow)
			{
				TLMDButtonLayout layout = aLayout as TLMDButtonLayout;
				switch (layout.ArrowPosition)
				{
					case TLMDArrowPosition.apRightText:
						if (DoDrawText)
						{
							if (MultiLine)
							{
								// The right-hand arrow is drawn inside the space reserved in the
								// text box. It sits ArrowSize+1 pixels from the right edge for
								// multi-line text and fArrowSize+1 for single-line text, and is
								// vertically centred on the text.
								ZALNETORUtils.Unit.ZALNETORDrawTriangle(aCanvas, fCalcRect.Right - ((byte)(layout.ArrowSize) + 1), fCalcRect.Top + (fCalcRect.Bottom - fCalcRect.Top) / 2 - ((byte)(layout.ArrowSize) >> 1), (int)(layout.ArrowSize), layout.ArrowColor, true, (TLMDDrawTextStyles.dtEnabled & ExtFlags) != 0);

							}
							else
							{
								ZALNETORUtils.Unit.ZALNETORDrawTriangle(aCanvas, fCalcRect.Right - fArrowSize - 1, fCalcRect.Top + (fCalcRect.Bottom - fCalcRect.Top) / 2 - ((byte)(layout.ArrowSize) >> 1), (int)(layout.ArrowSize), layout.ArrowColor, true, (TLMDDrawTextStyles.dtEnabled & ExtFlags) != 0);
							}
						}
						break;
					// The text was already moved right by arrow size plus indent, so the arrow is
					// drawn in the gap left of the text.
					case TLMDArrowPosition.apLeftText:
						if (DoDrawText)
						{
							ZALNETORUtils.Unit.ZALNETORDrawTriangle(aCanvas, fCalcRect.Left - (fArrowSize + layout.ArrowIndent), fCalcRect.Top + (fCalcRect.Bottom - fCalcRect.Top) / 2 - ((byte)(layout.ArrowSize) >> 1), (int)(layout.ArrowSize), layout.ArrowColor, true, (TLMDDrawTextStyles.dtEnabled & ExtFlags) != 0);
						}
						break;
					// The glyph is moved right to leave room for the arrow, which is drawn after
					// the glyph.
					case TLMDArrowPosition.apLeftGlyph:
						Borland.Vcl.Types.Unit.OffsetRect(ref fGlyphRect, fArrowSize + layout.ArrowIndent, 0);
						break;
				}
			}
			// Glyph drawing also needs a source canvas. A dtGhostGlyph layout with no canvas
			// reserves and reports the space but draws nothing.
			if (!HasGlyph)
			{
				if (DoDrawText)
				{
					if (srcCanvas != null)
					{
						// The three calls use a different mode value for opaque,
						// transparent-without-mask and masked drawing. Only the masked call passes
						// aMaskCanvas.
						if (!Transparent)
							ZALNETORBmpDrawExt(aCanvas, fGlyphRect, srcCanvas, srcRect, 0, TransColor, 0, null);
						else if (aMaskCanvas == null)
							ZALNETORBmpDrawExt(aCanvas, fGlyphRect, srcCanvas, srcRect, 64, TransColor, 0, null);
						else
							ZALNETORBmpDrawExt(aCanvas, fGlyphRect, srcCanvas, srcRect, 256, TransColor, 0, aMaskCanvas);
					}
				}
				// dtRectGlyph uses the glyph box as the frame without inflating it.
				if ((ExtFlags & TLMDDrawTextStyles.dtRectGlyph) != 0)
				{
					fDestRect = fGlyphRect;
					kvi = true;
				}
			}
			Result.GlyphRect = fGlyphRect;
			// Checked after dtRectText and dtRectGlyph, so when it is set it wins: the frame
			// becomes the union of both boxes plus one pixel.
			if ((ExtFlags & TLMDDrawTextStyles.dtRectGlyphText) != 0)
			{
				Borland.Vcl.Types.Unit.UnionRect(out fDestRect, fGlyphRect, fCalcRect);
				Borland.Vcl.Windows.Unit.InflateRect(ref fDestRect, 1, 1);
				kvi = true;
			}

			// CompleteRect is taken after every glyph shift but does not include the arrow drawn
			// left of the glyph.
			Borland.Vcl.Types.Unit.UnionRect(out Result.CompleteRect, fGlyphRect, fCalcRect);
			if (HasArrow & DoDrawText)
			{
				TLMDButtonLayout layout = aLayout as TLMDButtonLayout;

				switch (layout.ArrowPosition)
				{
					case TLMDArrowPosition.apLeftGlyph:
						ZALNETORUtils.Unit.ZALNETORDrawTriangle(aCanvas, fGlyphRect.Left - (fArrowSize + layout.ArrowIndent), fGlyphRect.Top + (fGlyphRect.Bottom - fGlyphRect.Top) / 2 - ((byte)(layout.ArrowSize) >> 1), (int)(layout.ArrowSize), layout.ArrowColor, true, (TLMDDrawTextStyles.dtEnabled & ExtFlags) != 0);
						break;
					case TLMDArrowPosition.apRightGlyph:
						ZALNETORUtils.Unit.ZALNETORDrawTriangle(aCanvas, fGlyphRect.Right - fArrowSize, fGlyphRect.Top + (fGlyphRect.Bottom - fGlyphRect.Top) / 2 - ((byte)(layout.ArrowSize) >> 1), (int)(layout.ArrowSize), layout.ArrowColor, true, (TLMDDrawTextStyles.dtEnabled & ExtFlags) != 0);
						break;
				}
			}
			// When no frame flag applied, the frame is the destination shrunk by one pixel. In
			// calculate-only mode the frame then grows by one pixel, so the union reported there
			// ends up two pixels larger on each side.
			if (!kvi)
				Borland.Vcl.Windows.Unit.InflateRect(ref fDestRect, -1, -1);
			if (!DoDrawText)
				Borland.Vcl.Windows.Unit.InflateRect(ref fDestRect, 1, 1);
			// Hands the frame rectangle back to the caller through the ref parameter.
			srcRect = fDestRect;
			return Result;
		}

		/// <summary>
		/// Adapts bitmaps to the canvas-based method. The returned rectangles and the frame written
		/// to srcRect are discarded.
		/// </summary>
		public static void ZALNETORDrawTextAndGlyph(TCanvas aCanvas, string aString, TLMD3DCaption Effects, TRect aDest, TBitmap aGlyph, TBitmap aGlyphMask, TLMDGlyphTextLayout aLayout, bool MultiLine, bool Accel, bool Transparent, TLMDDrawTextStyles ExtFlags, int flags)
		{
			TCanvas glyphCanvas;
			TColor srcTransparentColor;
			TRect srcRect;
			// A null or empty glyph bitmap gives a null source canvas and an empty source
			// rectangle, which makes the inner method lay out text only.
			if (!(((TGraphic)(aGlyph))?.Empty == false))
			{
				glyphCanvas = null;
				srcRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
				srcTransparentColor = (TColor)(536870911);
			}
			else
			{
				glyphCanvas = aGlyph.Canvas;
				srcRect = Borland.Vcl.Types.Unit.Rect(0, 0, aGlyph.Width, aGlyph.Height);
				srcTransparentColor = aGlyph.TransparentColor;
			}
			TCanvas maskCanvas = aGlyphMask?.Canvas;
			ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest, glyphCanvas, ref srcRect, maskCanvas, srcTransparentColor, aLayout, MultiLine, Accel, Transparent, ExtFlags, flags);
		}

		/// <summary>
		/// Measures on a temporary canvas that is freed even if measuring throws.
		/// </summary>
		public static void ZALNETORDrawTextCalc(string aString, TLMD3DCaption Effects, ref TRect aRect, TFont Font, bool MultiLine, bool Accel, int BExt, int flags)
		{
			TCanvas TempCanv = new TCanvas();
			try
			{
				ZALNETORDrawTextCalcExt(TempCanv, aString, Effects, ref aRect, Font, MultiLine, Accel, BExt, flags);
			}
			finally
			{
				TempCanv.Free();
			}
		}

		/// <summary>
		/// Grows only the right and bottom edges by the depth the 3D style paints past the text.
		/// Example: tdRaisedShadow with LightDepth 2 and ShadowDepth 3 adds 5 to each. tdNone and
		/// any style not listed leave the rectangle as it is.
		/// </summary>
		internal static void ExtendRect(ref TRect aRect, ref TDrawEffectsVars b)
		{
			switch (b.Effects.Style)
			{
				case TLMDThreeDStyle.tdSunken:
				case TLMDThreeDStyle.tdRaised:
					{
						aRect = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, aRect.Right + b.Effects.LightDepth, aRect.Bottom + b.Effects.LightDepth);
						break;
					}
				case TLMDThreeDStyle.tdShadow:
				case TLMDThreeDStyle.tdExtrude:
				case TLMDThreeDStyle.tdExtrudeEnh:
					{
						aRect = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, aRect.Right + b.Effects.ShadowDepth, aRect.Bottom + b.Effects.ShadowDepth);
						break;
					}
				case TLMDThreeDStyle.tdSunkenShadow:
				case TLMDThreeDStyle.tdRaisedShadow:
				case TLMDThreeDStyle.tdPColorSunken:
				case TLMDThreeDStyle.tdPColorRaised:
					{
						aRect = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, aRect.Right + b.Effects.LightDepth + b.Effects.ShadowDepth, aRect.Bottom + b.Effects.LightDepth + b.Effects.ShadowDepth);
						break;
					}
				case TLMDThreeDStyle.tdOutline:
					{
						aRect = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, aRect.Right + b.Effects.ShadowDepth, aRect.Bottom + b.Effects.ShadowDepth);
						break;
					}
				case TLMDThreeDStyle.tdNone:
					break;
			}

		}

		/// <summary>
		/// PStyle is 0 without an FX caption, 1 for an unrotated FX caption, and 2 for a rotated
		/// one. Only style 2 takes the rotation path, which measures with TextWidth/TextHeight
		/// instead of DrawTextEx.
		/// </summary>
		public static void ZALNETORDrawTextCalcExt(TCanvas Canvas, string aString, TLMD3DCaption Effects, ref TRect aRect, TFont Font, bool MultiLine, bool Accel, int BExt, int flags)
		{
			TDrawEffectsVars b = new TDrawEffectsVars();
			b.Effects = Effects;
			byte PStyle = 0;
			if (b.Effects is TLMDFxCaption)
			{
				if ((ushort)((b.Effects as TLMDFxCaption).Angle) == 0)
				{
					PStyle = 1;
				}
				else
				{
					PStyle = 2;
				}
			}
			uint DC;
			int W;
			int H;
			double Sin;
			double Cos;
			int Side;
			int X;
			int Y;
			int Len;
			string s;
			s = aString;
			// Measures against the screen device context, borrowed for the call and attached to
			// the supplied canvas.
			DC = Borland.Vcl.Windows.Unit.GetDC(0);
			try
			{
				Canvas.Handle = DC;
				Canvas.Font = Font;
				if (PStyle < 2)
				{
					if (PStyle == 1)
					{
						if (b.Effects is TLMDFxCaption)
						{
							(b.Effects as TLMDFxCaption).SetPosXY(0, 0);
						}
					}
					// DT_CALCRECT | DT_EXPANDTABS
					flags = flags | 1088;
					if (MultiLine)
					{
						// DT_WORDBREAK
						flags = flags | 16;
					}
					if (s == null)
					{
						Len = 0;
					}
					else
					{
						Len = s.Length;
					}

					// An empty string, or a lone "&" when accelerators are on, is measured as a
					// space so the result still has one line's height.
					if ((Len == 0) || (Accel && (string.CompareOrdinal(s, "&") == 0)))
					{
						s = " ";
					}
					if (!Accel)
					{
						// DT_NOPREFIX is added so "&" is measured as a literal character when
						// accelerators are off.
						flags = flags | 2048;
					}
					if (b.Effects != null)
					{
						if (b.Effects.Tracing != 0)
						{
							// Character tracing changes the measured width, so it must be set on
							// the DC before measuring.
							Borland.Vcl.Windows.Unit.SetTextCharacterExtra(Canvas.Handle, b.Effects.Tracing);
						}
					}
					// Because DT_CALCRECT is set, this call only updates the rectangle and draws
					// nothing.
					Borland.Vcl.Windows.Unit.DrawTextEx(Canvas.Handle, ZALNETORProcs.Unit.int_Ref(s), (s == null) ? 0 : s.Length, ref aRect, (uint)(flags), System.IntPtr.Zero);
					if (b.Effects != null)
					{
						ExtendRect(ref aRect, ref b);
					}
					// Adds a margin of 2*(BExt+1) on the right and bottom, e.g. 2 pixels when BExt
					// is 0.
					aRect.Right = aRect.Right + (2 * (BExt + 1));
					aRect.Bottom = aRect.Bottom + (2 * (BExt + 1));
				}
				else
				{
					if (b.Effects.Tracing != 0)
					{
						Borland.Vcl.Windows.Unit.SetTextCharacterExtra(Canvas.Handle, b.Effects.Tracing);
						W = Canvas.TextWidth(aString);
						H = Canvas.TextHeight(aString);
					}
					else
					{
						W = Canvas.TextWidth(aString);
						H = Canvas.TextHeight(aString);
					}
					// The rotated path works from the plain text size at the origin; W and H
					// become half-sizes for the centre offset below.
					aRect = Borland.Vcl.Types.Unit.Rect(0, 0, W, H);
					W = W / 2;
					H = H / 2;
					ExtendRect(ref aRect, ref b);
					TLMDAngle Angle;
					if (b.Effects is TLMDFxCaption)
					{
						Angle = (b.Effects as TLMDFxCaption).Angle;
					}
					else
					{
						Angle = TLMDAngle.MinValue;
					}

					if ((ushort)(Angle) == 0)
					{
						Sin = 0;
						Cos = 1;
					}
					else
					{
						// Degrees are turned into radians for the sine and cosine.
						ZALNETORProcs.Unit.ZALNETORCalcRotRect(ref aRect, (int)((ushort)(Angle)));
						Sin = Borland.Delphi.System.Unit.Sin((ushort)(Angle) * 3.141592653589793 / 180);
						Cos = Borland.Delphi.System.Unit.Cos((ushort)(Angle) * 3.141592653589793 / 180);
					}

					switch (b.Effects.Style)
					{
						case TLMDThreeDStyle.tdSunken:
						case TLMDThreeDStyle.tdRaised:
							// Side is half the effect depth minus one, clamped at zero. Example:
							// LightDepth 4 gives 1, and LightDepth 1 gives -1, which becomes 0.
							Side = (b.Effects.LightDepth >> 1) - 1;
							break;
						case TLMDThreeDStyle.tdSunkenShadow:
						case TLMDThreeDStyle.tdPColorSunken:
						case TLMDThreeDStyle.tdPColorRaised:
						case TLMDThreeDStyle.tdRaisedShadow:
							Side = ((b.Effects.LightDepth + b.Effects.ShadowDepth) >> 1) - 1;
							break;
						case TLMDThreeDStyle.tdShadow:
						case TLMDThreeDStyle.tdExtrude:
						case TLMDThreeDStyle.tdExtrudeEnh:
							Side = (b.Effects.ShadowDepth >> 1) - 1;
							break;
						default:
							Side = 0;
							break;
					}
					if (Side < 0)
					{
						Side = 0;
					}
					// X and Y are the centre of the rotated bounds. The caption's start point is
					// the centre moved back by the rotated half-size and by Side. Example: at 90
					// degrees with half-width 20 and half-height 8, PosX = X-8-Side and PosY =
					// Y+20-Side.
					X = aRect.Left + ((aRect.Right - aRect.Left) / 2);
					Y = aRect.Top + ((aRect.Bottom - aRect.Top) / 2);
					if (b.Effects is TLMDFxCaption)
					{
						(b.Effects as TLMDFxCaption).PosX = (ushort)(checked((long)System.Math.Round(X - H * Sin - W * Cos)) - Side);
						(b.Effects as TLMDFxCaption).PosY = (ushort)(checked((long)System.Math.Round(Y + W * Sin - H * Cos)) - Side);
					}
					aRect.Right = aRect.Right + (2 * (BExt + 1));
					aRect.Bottom = aRect.Bottom + (2 * (BExt + 1));
				}
			}
			finally
			{
				// The canvas handle is cleared before the DC is released, so the canvas no longer
				// refers to it.
				Canvas.Handle = 0;
				Borland.Vcl.Windows.Unit.ReleaseDC(0, DC);
			}
		}

		/// <summary>
		/// Always shrinks the rectangle by 3 pixels on each side, so callers get the deflated
		/// rectangle back even when no focus frame is drawn. Flag bit 2 decides whether the frame
		/// is drawn.
		/// </summary>
		internal static void DrawButtonFocus(ref TCalcTextRectVars b)
		{
			Borland.Vcl.Windows.Unit.InflateRect(ref b.aRect, -3, -3);
			if ((2 & b.flags) == 2)
			{
				b.aCanvas.Brush.Style = TBrushStyle.bsSolid;
				Borland.Vcl.Windows.Unit.SetTextColor(b.aCanvas.Handle, 0);
				Borland.Vcl.Windows.Unit.DrawFocusRect((b.aCanvas.Handle), ref b.aRect);
			}

		}  // DrawButtonFocus

		/// <summary>
		/// Returns true when the face was drawn through the theme, and false for the flat styles 11
		/// and 12. Any other style returns whatever ZALNETORDrawBtnFace returns. dRect comes back
		/// as the content rectangle after the focus inset.
		/// </summary>
		public static bool ZALNETORDrawBtnFaceExt(TWinControl aControl, TCanvas aCanvas, bool MouseIsOver, ref TRect dRect, TLMDUserButtonStyle Style, TLMDButtonState State, ushort flags, TColor aColor, [System.Runtime.InteropServices.DefaultParameterValue(0)] int aTheme)
		{
			TCalcTextRectVars b = default;
			int DrawFlags;
			int ThemePart;
			b.flags = flags;
			b.aCanvas = aCanvas;
			DrawFlags = 0;
			TColor BackgroundColor;
			// The themed path needs flag bit 0x200 and a non-zero theme handle.
			if (((0b1000000000 & b.flags) == 0b1000000000) && aTheme != 0)
			{
				b.aRect = dRect;
				if ((byte)(Style) >= 3 && Style != TLMDUserButtonStyle.ubsIntegrated)
				{
					if (Style == TLMDUserButtonStyle.ubsCombo)
					{
						ThemePart = 1;
						DrawFlags = 1;
						// Later checks override earlier ones, so disabled beats pressed, and
						// pressed beats hot. State values 3, 4, 6 and 7 count as pressed. Example:
						// state 4 with the mouse over first gives 2, then 3.
						if ((0b01000000 & b.flags) == 0b01000000 | MouseIsOver)
							DrawFlags = 2;
						if ((byte)(State) >= 3)
							if (((2 < (byte)(State)) && ((byte)(State) < 5)) || ((5 < (byte)(State)) && ((byte)(State) < 8)))
								DrawFlags = 3;
						if ((TLMDButtonState.bsDisabledUp == State) || (TLMDButtonState.bsDisabledDown == State))
							DrawFlags = 4;
					}
					else
					{
						if (Style == TLMDUserButtonStyle.ubsWin40Ext)
						{
							ThemePart = 1;
							DrawFlags = 1;
							if ((0b00100000 & b.flags) == 0b00100000)
								DrawFlags = 5;
							if ((0b01000000 & b.flags) == 0b01000000 | MouseIsOver)
								DrawFlags = 2;
							if ((byte)(State) >= 3)
								if (((2 < (byte)(State)) && ((byte)(State) < 5)) || ((5 < (byte)(State)) && ((byte)(State) < 8)))
									DrawFlags = 3;
							if ((TLMDButtonState.bsDisabledUp == State) || (TLMDButtonState.bsDisabledDown == State))
								DrawFlags = 4;
							// Growing by one before the 3-pixel focus inset leaves a net inset of
							// 2 pixels.
							Borland.Vcl.Windows.Unit.InflateRect(ref b.aRect, 1, 1);
						}
						else
						{
							// Flag bits 0x80 and 0x100 select theme parts 3 and 4 instead of part
							// 1.
							ThemePart = 1;
							if ((0b10000000 & b.flags) == 0b10000000)
							{
								ThemePart = 3;
								if ((0b100000000 & b.flags) == 0b100000000)
									ThemePart = 4;
							}
							DrawFlags = 1;
							if ((0b01000000 & b.flags) == 0b01000000 | MouseIsOver)
							{
								if (State == TLMDButtonState.bsOptionSet)
									DrawFlags = 6;
								else
									DrawFlags = 2;
							}
							// A set option state shows as 6 when hot and 5 otherwise, unless it is
							// later overridden by pressed or disabled.
							if (State == TLMDButtonState.bsOptionSet && DrawFlags != 6)
								DrawFlags = 5;
							if ((State == TLMDButtonState.bsDown || ((byte)(State) >= 6) && ((byte)(State) < 8)))
								DrawFlags = 3;
							if ((TLMDButtonState.bsDisabledUp == State) || (TLMDButtonState.bsDisabledDown == State))
								DrawFlags = 4;
						}
					}
				}
				else
				{
					ThemePart = 1;
					DrawFlags = 1;
					if ((0b00100000 & b.flags) == 0b00100000)
						DrawFlags = 5;
					if ((0b01000000 & b.flags) == 0b01000000 | MouseIsOver)
						DrawFlags = 2;
					if ((byte)(State) >= 3)
						if (((2 < (byte)(State)) && ((byte)(State) < 5)) || ((5 < (byte)(State)) && ((byte)(State) < 8)))
							DrawFlags = 3;
					if ((TLMDButtonState.bsDisabledUp == State) || (TLMDButtonState.bsDisabledDown == State))
						DrawFlags = 4;
					Borland.Vcl.Windows.Unit.InflateRect(ref b.aRect, 1, 1);
				}

				LMDXPStyles.Unit.DrawThemeBackground(aTheme, b.aCanvas.Handle, ThemePart, DrawFlags, b.aRect, System.IntPtr.Zero);
				DrawButtonFocus(ref b);
				dRect = b.aRect;

				return true;
			}
			else
			{
				// Styles 11 and 12 are painted flat. Pressed states get one fixed colour, and
				// hover replaces it with another colour that depends on the option state.
				if ((byte)(Style) >= 11 && (byte)(Style) < 13)
				{
					b.aRect = dRect;
					BackgroundColor = aColor;
					if ((byte)(State) >= 3)
						if (((2 < (byte)(State)) && ((sbyte)((byte)(State)) < 5)) || ((5 < (byte)(State)) && ((byte)(State) < 8)))
							BackgroundColor = (TColor)(0xF7DFD6);
					if ((0b01000000 & b.flags) == 0b01000000 | MouseIsOver)
					{
						if (State == TLMDButtonState.bsOptionSet)
							BackgroundColor = (TColor)(0xE0A88D);
						else
							BackgroundColor = (TColor)(0xEFD3C6);
					}
					// When no state colour applies, only ubsOffice fills the rectangle in the base
					// colour; the other flat style paints nothing. A state colour also draws a
					// fixed outline colour.
					if ((TColor)(BackgroundColor) == (TColor)(aColor))
					{
						if (Style == TLMDUserButtonStyle.ubsOffice)
						{
							b.aCanvas.Pen.Color = aColor;
							b.aCanvas.Brush.Color = aColor;
							b.aCanvas.Rectangle(b.aRect);
						}
					}
					else
					{
						b.aCanvas.Pen.Color = (TColor)(0xC66931);
						b.aCanvas.Brush.Color = BackgroundColor;
						b.aCanvas.Rectangle(b.aRect);
					}
					DrawButtonFocus(ref b);
					// Pressed content is moved one pixel right and down after the focus inset.
					if ((byte)(State) >= 3)
						if (((2 < (byte)(State)) && ((byte)(State) < 5)) || ((5 < (byte)(State)) && ((byte)(State) < 8)))
							Borland.Vcl.Types.Unit.OffsetRect(ref b.aRect, 1, 1);
					dRect = b.aRect;

					return false;
				}
				else
					return ZALNETORDrawBtnFace(b.aCanvas, MouseIsOver, ref dRect, Style, State, b.flags, aColor);
			}
		}

		/// <summary>
		/// For the fsFrame style only the four corner pixels of the rectangle are set to one fixed
		/// colour value; other styles draw nothing.
		/// </summary>
		internal static void DrawBorder(ref TButtonDisplayVars b, TRect Rect)
		{
			if ((TLMDFrameStyle)(b.Style) == TLMDFrameStyle.fsFrame)
			{
				b.aCanvas.set_Pixels(Rect.Left, Rect.Top, (TColor)(-16777201));
				b.aCanvas.set_Pixels(Rect.Left, Rect.Bottom - 1, (TColor)(-16777201));
				b.aCanvas.set_Pixels(Rect.Right - 1, Rect.Top, (TColor)(-16777201));
				b.aCanvas.set_Pixels(Rect.Right - 1, Rect.Bottom - 1, (TColor)(-16777201));
			}

		}

	}
}
