/*
 * Implements a check box on top of TLMDButtonControl that holds one of three states and steps
 * through them on a click, on the space key or on the caption's accelerator key. The box is
 * painted either as a visual-style theme part or as one cell cut from a horizontal glyph strip.
 * That strip is loaded from an image list or built by CreateStandardGlyph with DrawFrameControl,
 * and FInternal holds the cell width that glyph creation, GetGlyphNumber and both draw paths
 * share. DrawItem lays out caption and glyph through DrawFace, which stores FItemPositions.
 * DrawGlyph reads those positions, so a full DrawItem must run before any glyph-only repaint such
 * as the one SetState triggers. Most other members re-expose base properties and events unchanged,
 * with designer attributes added.
 */
using System;

using System.ComponentModel;

using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Delphi.System;


using Borland.Vcl.Graphics;

using Borland.Vcl.ImgList;

using Borland.Vcl.Forms;

using Borland.Vcl.Controls;

using Borland.Vcl.Classes;

using Borland.Vcl.Windows;

using Borland.Vcl.StdCtrls;

using Borland.Vcl.Messages;

using Borland.Vcl.Types;

using Borland.Vcl.Menus;

using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORCont;

using ZALNETOR.Vcl.ZALNETORTypes;

using ZALNETOR.Vcl.ZALNETORProcs;

using ZALNETOR.Vcl.ZALNETOR3DCaption;

using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;

using ZALNETOR.Vcl.ZALNETORGraphUtils;

using ZALNETOR.Vcl.ZALNETORGraph;

using ZALNETOR.Vcl.LMDXPStyles;

using ZALNETOR.Vcl.LMDXPThemeManager;

using ZALNETOR.Vcl.ZALNETORButtonControl;

using ZALNETOR.Vcl.ZALNETORCustomControl;

using ZALNETOR.Vcl.ZALNETORThemes;

using static Borland.Vcl.Windows.Unit;

using static ZALNETOR.Vcl.ZALNETORCont.Unit;

using static ZALNETOR.Vcl.ZALNETORProcs.Unit;

using static ZALNETOR.Vcl.ZALNETORGraph.Unit;

using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;

using static ZALNETOR.Vcl.LMDXPThemeManager.Unit;

namespace ZALNETOR.Vcl.ZALNETORCustomCheckBox
{
	/// <summary>
	/// ZALNETOR CheckBox baseclass
	/// </summary>
	public class TLMDCustomCheckBox : TLMDButtonControl
	{
		/// <summary>
		/// Backs AllowGrayed. When true, Toggle sends an unchecked box to grayed instead of
		/// checked, so the cycle becomes unchecked, grayed, checked, unchecked.
		/// </summary>
		internal bool FAllowGrayed;

		/// <summary>
		/// Current state. Its ordinal (unchecked 0, checked 1, grayed 2) is the row GetGlyphNumber
		/// turns into a strip cell. Assigning through State fires OnChange; writing this field
		/// directly does not.
		/// </summary>
		internal TCheckBoxState FState = TCheckBoxState.cbUnchecked;

		/// <summary>
		/// State count of the built-in strip. CreateStandardGlyph sets it to 3, and GetNumGlyphs
		/// returns it whenever the image list is empty.
		/// </summary>
		internal byte FIntNumGlyphs;

		/// <summary>
		/// State count of an image-list strip, exposed as GlyphNumber. CreateGlyph divides the
		/// strip width by twice this value, so it has to stay above zero.
		/// </summary>
		internal byte FNumGlyphs;

		/// <summary>
		/// Index-dispatched setter in which only index 1 (AllowGrayed) is recognised; any other
		/// index is ignored. No repaint follows, because the flag only affects the next Toggle.
		/// </summary>
		internal void SetBool(int index, bool aValue)
		{
			if (index == 1 && aValue != FAllowGrayed) FAllowGrayed = aValue;
		}

		/// <summary>
		/// Zero is coerced to 1 so the division in CreateGlyph and the clamp in GetGlyphNumber keep
		/// working. GetIMLChange then rebuilds the strip and cell width for the new count.
		/// </summary>
		internal void SetNumGlyphs(byte aValue)
		{
			if (FNumGlyphs != aValue)
			{
				if (aValue == 0) aValue = 1;
				FNumGlyphs = aValue;
				GetIMLChange(null);
			}
		}

		/// <summary>
		/// Assigning the current value does nothing. Otherwise only the glyph is repainted, on the
		/// control's own canvas, using the FItemPositions left by the last DrawItem. OnChange is
		/// then raised unless the component is still in csLoading, so values read in during loading
		/// fire no event.
		/// </summary>
		internal void SetState(TCheckBoxState aValue)
		{
			if (aValue != FState)
			{
				FState = aValue;
				DrawGlyph(null);
				if (!((ComponentState & TComponentState.csLoading) != 0) && get_OnChange() != null) get_OnChange()(this);
			}
			return;
		}

		/// <summary>
		/// IsAccel matches the key against the accelerator character in Caption. Toggle runs only
		/// if SetFocus really gave focus. Result 1 marks the message as handled; any other key goes
		/// on to the base handler.
		/// </summary>
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
		public virtual void CMDialogChar(ref TWMKey Message)
		{
			unchecked
			{
				if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && CanFocus())
				{
					SetFocus();
					if (Focused()) Toggle();
					Message.Result = (IntPtr)1;
				}
				else base.CMDialogChar(ref Message);
			}
		}

		/// <summary>
		/// The base handler runs first. Space (0x20) toggles only when CanModify allows it and the
		/// box has focus.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
		public virtual void WMKeyDown(ref TWMKey Message)
		{
			base.WMKeyDown(ref Message);
			if (Message.CharCode == '\x0020' && CanModify() && Focused()) Toggle();
		}

		/// <summary>
		/// With an image list the count comes from GlyphNumber; without one it is the built-in 3,
		/// whatever GlyphNumber holds.
		/// </summary>
		internal byte GetNumGlyphs()
		{
			unchecked
			{
				if (!IMLEmpty()) return FNumGlyphs;
				else return FIntNumGlyphs;
			}
		}

		/// <summary>
		/// Halves or doubles the cell width to follow the change in strip width that a second set
		/// of six brings to an image list's strip; the built-in strip is rebuilt.
		/// </summary>
		protected internal override void DoFlatChanged()
		{
			unchecked
			{
				// Integer arithmetic: a cell width of 26 halves to 13 when Flat turns on, but an
				// odd width such as 27 gives 13 and then doubles back to 26.
				if (Flat) FInternal /= 2;
				else FInternal <<= 1;
				// The built-in strip and themed box are released here so the next paint rebuilds
				// them for the new Flat layout.
				if (IMLEmpty()) RemoveGlyph();
				Invalidate();
			}
		}

		/// <summary>
		/// Works in two modes. Themed mode only measures the checked box, putting its width in
		/// FInternal and its height in FGlyphHeight, and draws no bitmap. Otherwise it paints the
		/// built-in strip into FGlyph, which must already exist because CreateGlyph allocates it
		/// just before.
		/// </summary>
		protected internal override void CreateStandardGlyph()
		{
			if (UseXP)
			{
				TSize rect = default(TSize);
				unchecked
				{
					// GetThemePartSize returns 0 (S_OK) on success. Any failure falls back to a
					// square of GlyphSize.
					if (ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemePartSize(ZALNETORThemeService()[TLMDThemedItem.tiButton],
																  Canvas.Handle,
																  (int)ZALNETOR.Vcl.LMDXPStyles.Unit.BP_CHECKBOX,
																  (int)ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_CHECKEDNORMAL,
																  Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0),
																  THEMESIZE.TS_TRUE,
																  ref rect) == 0)
					{
						FInternal = rect.cx;
						FGlyphHeight = rect.cy;
					}
					else
					{
						FInternal = GlyphSize;
						FGlyphHeight = FInternal;
					}
					return;
				}
			}
			// checkbox states
			unchecked
			{
				// n2 counts the sets of six cells: one normally, two when Flat.
				int n, n2 = 1;

				FIntNumGlyphs = 3;
				TBitmap bm = FGlyph;
				if (Flat) n2++;
				// Example: on a fresh bitmap of width 0, with GlyphSize 13 and Flat, the width
				// becomes 13 * 2 * 6 = 156 pixels, which holds 12 cells.
				bm.Width = bm.Width + GlyphSize * n2 * 6;
				bm.Height = GlyphSize;
				// The strip is pre-filled with FTransparentColor, so pixels DrawFrameControl
				// leaves untouched match the colour that DrawGlyph skips when GlyphTransparent is
				// set.
				bm.Canvas.Brush.Color = FTransparentColor;
				bm.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, bm.Width, bm.Height));
				bm.Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;

				uint DrawFlags = 0;
				// GlyphFlat adds DFCS_FLAT to every cell, giving the whole strip the flat frame
				// style.
				if (GlyphFlat) DrawFlags |= DFCS_FLAT;
				TRect frameRect;

				// n starts at -1 so the first ZALNETORInc gives cell 0. The cells must be drawn in
				// this order, because GetGlyphNumber indexes them by position.
				n = -1;
				// In Flat mode this first set fills cells 0-5 and the set below lands in cells
				// 6-11. GetGlyphNumber adds 6 to reach the second set.
				if (Flat)
				{
					// cbUnchecked    Flat
					frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
					// Each state takes two adjacent cells, enabled first and DFCS_INACTIVE second.
					// This matches GetGlyphNumber's index of state * 2 + (disabled ? 1 : 0).
					Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK);
					// Disabled Flat
					frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
					Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK | DFCS_INACTIVE);
					// cbChecked    Flat
					frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
					Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK | DFCS_CHECKED);
					// Disabled Flat
					frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
					Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK | DFCS_CHECKED | DFCS_INACTIVE);
					// cbGrayed    Flat
					frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
					// Grayed is drawn as DFCS_BUTTON3STATE with DFCS_CHECKED, the frame-control
					// style for an indeterminate three-state box.
					Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTON3STATE | DFCS_CHECKED);
					// Disabled Flat
					frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
					Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTON3STATE | DFCS_CHECKED | DFCS_INACTIVE);
				}
				// cbUnchecked
				frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
				Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK);
				// Disabled
				frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
				Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK | DFCS_INACTIVE);
				// cbChecked
				frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
				Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK | DFCS_CHECKED);
				// Disabled
				frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
				Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTONCHECK | DFCS_CHECKED | DFCS_INACTIVE);
				// cbGrayed
				frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
				Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTON3STATE | DFCS_CHECKED);
				// Disabled
				frameRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORInc(ref n) * GlyphSize, 0, GlyphSize, GlyphSize);
				Borland.Vcl.Windows.Unit.DrawFrameControl(bm.Canvas.Handle, ref frameRect, DFC_BUTTON, DrawFlags | DFCS_BUTTON3STATE | DFCS_CHECKED | DFCS_INACTIVE);
				// The cell width is derived back from the final width: 156 / (2 * 6) = 13. Because
				// the strip size was added to the bitmap's existing width, a bitmap that was not
				// empty would give a wider cell.
				FInternal = FGlyph.Width / (n2 * 6);
			}
		}

		/// <summary>
		/// A grayed box reads as not checked.
		/// </summary>
		protected internal override bool GetChecked()
		{
			unchecked { return State == TCheckBoxState.cbChecked; }
		}

		protected internal override void SetChecked(bool aValue)
		{
			unchecked
			{
				// The grayed test lets Checked = false move a grayed box to unchecked, even though
				// Checked already reads false. The State assignment fires OnChange through
				// SetState before Changed runs.
				if (aValue != Checked || State == TCheckBoxState.cbGrayed)
				{
					if (aValue) State = TCheckBoxState.cbChecked;
					else State = TCheckBoxState.cbUnchecked;
					Changed();
				}
				return;
			}
		}

		protected internal override void Click()
		{
			unchecked
			{
				// CanModify gates only the Toggle. Changed and base.Click run whether or not the
				// state moved.
				if (CanModify()) Toggle();
				Changed();
				base.Click();
			}
		}

		protected internal override void DoEnter()
		{
			unchecked
			{
				base.DoEnter();
				// Paint is called straight after base.DoEnter, so the focus drawing that DrawItem
				// and DrawGlyph add for a focused box shows at once.
				Paint();
			}
		}

		/// <summary>
		/// Releases the old glyph first. In themed mode it only measures the box; otherwise it
		/// allocates FGlyph and fills it from the image list or with the built-in strip. FInternal
		/// is set on every path.
		/// </summary>
		protected internal override void CreateGlyph()
		{
			unchecked
			{
				RemoveGlyph();
				if (UseXP) CreateStandardGlyph();
				else
				{
					FGlyph = new TBitmap();
					if (!IMLEmpty())
					{
						// Copies the selected image from the image list into FGlyph as one wide
						// strip.
						LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FGlyph);
						// Example: a three-state strip with 13-pixel cells is 156 pixels wide when
						// it holds two sets of six cells (Flat or Down). 156 / 6 = 26, halved to
						// 13. With Flat and Down it holds three sets: 234 / 6 = 39, divided by 3
						// gives 13.
						FInternal = FGlyph.Width / (GetNumGlyphs() << 1);
						if (HasDown() && Flat) FInternal /= 3;
						else if (Flat || HasDown()) FInternal /= 2;
					}
					else CreateStandardGlyph();
				}
				return;
			}
		}

		/// <summary>
		/// Maps state, enabled, Down, Flat, hover and focus to a cell index in the strip. Themed
		/// drawing reuses the same index to pick a theme state. Example: a Flat, enabled, checked
		/// box with the mouse outside and no focus gives 1 * 2 + 0 + 6 = 8.
		/// </summary>
		protected internal int GetGlyphNumber()
		{
			int result;
			unchecked
			{
				// When painting as a copy (csPaintCopy), the state comes from the virtual
				// GetFieldState, which descendants can override; here it returns FState.
				if (((ControlState & TControlState.csPaintCopy) != 0)) result = ((sbyte)((int)GetFieldState()));
				else result = ((sbyte)((int)FState));
				// Clamp example: with an image list and GlyphNumber 2, grayed (2) falls back to
				// checked's cells (1).
				if (result > GetNumGlyphs() - 1) result = GetNumGlyphs() - 1;
				// Each state has an enabled and a disabled cell. For example, grayed and disabled
				// gives 2 * 2 + 1 = 5.
				result = unchecked(result << 1) + ((sbyte)((!Enabled) ? 1 : 0));
				if (Down)
				{
					// The pressed offset applies only where a pressed set exists: a themed box
					// without an image list, or an image list for which HasDown holds. When Flat,
					// another 6 skips the extra flat set.
					if (((IMLEmpty() && UseXP) || (!IMLEmpty() && HasDown())))
					{
						result += 6;
						if (Flat) result += 6;
					}
				}
				// A Flat box that is neither hovered nor focused moves to the next set of six, for
				// example checked and enabled goes from 2 to 8.
				if (Flat && !MouseAbove && !Focused()) result += 6;
				// In themed Flat mode a focused box away from the mouse also moves by 6. So only
				// hovering keeps indices 0-5, which DrawGlyph maps to the hot theme states.
				if (Flat && UseXP && Focused() && !MouseAbove) result += 6;
				return result;
			}
		}

		/// <summary>
		/// Stores the layout returned by ZALNETORDrawTextAndGlyphExt in FItemPositions. DrawGlyph
		/// and DrawCheckBoxTheme take the glyph rectangle from there.
		/// </summary>
		protected internal override void DrawFace(TCanvas aCanvas, [In] string aString, TLMD3DCaption Effects, TRect aDest, TCanvas srcCanvas, ref TRect srcRect, TCanvas aMaskCanvas, TColor TransColor, TLMDGlyphTextLayout aLayout, bool MultiLine, bool Accel, bool Transparent, TLMDDrawTextStyles ExtFlags, int flags)
		{
			unchecked
			{
				FItemPositions = ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest, srcCanvas, ref srcRect, aMaskCanvas, TransColor, aLayout, MultiLine, Accel, Transparent, ExtFlags, flags);
			}
		}

		/// <summary>
		/// With toDraw true it paints the caption and glyph onto target. With toDraw false it
		/// passes dtCalculate so positions are computed. It returns whatever DrawFace leaves in
		/// srcRect, or ClientRect when a focused box with fcControl focus style is painted.
		/// </summary>
		protected internal override TRect DrawItem(TCanvas target, bool toDraw, byte flag)
		{
			TRect srcRect, destRect;
			TLMDDrawTextStyles buf;
			int iPrevMode;

			// default methods only support background brush. Make sure it is correct at the time of draw
			target.Brush.Color = Color;
			target.Font = Font;

			// Builds the glyph lazily. SaveRes releases it after each draw, so this check rebuilds
			// it on the next one.
			if (FGlyph == null) CreateGlyph();

			int glNumber = GetGlyphNumber();

			unchecked
			{
				// In themed mode only the size matters, because the theme paints the box; the
				// rectangle tells DrawFace how much room to reserve. Otherwise it selects cell
				// glNumber: cell 5 with a width of 13 spans x 65 to 78.
				if (UseXP || FGlyph == null) srcRect = Borland.Vcl.Types.Unit.Rect(0, 0, FInternal, FGlyphHeight);
				else srcRect = Borland.Vcl.Types.Unit.Rect(glNumber * FInternal, 0, (glNumber + 1) * FInternal, FGlyph.Height);

				destRect = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);

				// Moves the layout area one pixel in from the left edge.
				ZALNETORInc(ref destRect.Left);

				// Painting adds the focus-style flags; measuring adds dtCalculate instead. Both
				// carry dt3DDisabled and the enabled or disabled flag.
				if (toDraw) buf = ZALNETORConvertFocusStyle(FocusStyle) | TLMDDrawTextStyles.dt3DDisabled | ((Enabled) ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled);
				else buf = TLMDDrawTextStyles.dt3DDisabled | TLMDDrawTextStyles.dtCalculate | ((Enabled) ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled);
				iPrevMode = 0;
				// DrawTextBiDiModeFlags adds the right-to-left text flags that follow from
				// BiDiMode to a starting value of 0.
				iPrevMode = DrawTextBiDiModeFlags(iPrevMode);

				if (UseXP)
				{
					// dtGhostGlyph with a null source canvas makes DrawFace lay out the caption
					// and reserve the glyph rectangle without copying pixels. DrawGlyph then
					// paints the themed box into that rectangle, so it has to come second.
					DrawFace(target, Caption, Font3D, destRect, null, ref srcRect, null, FTransparentColor, Alignment, MultiLine, true, true, buf | TLMDDrawTextStyles.dtGhostGlyph, iPrevMode);
					DrawGlyph(target);
				}
				else DrawFace(target, Caption, Font3D, destRect, FGlyph.Canvas, ref srcRect, null, FTransparentColor, Alignment, MultiLine, true, GlyphTransparent, buf, iPrevMode);
				// Every style except fcNone draws focus here, around srcRect, or around ClientRect
				// for fcControl. DrawGlyph separately draws fcGlyph focus around GetFocusRect.
				if (toDraw && Focused())
				{
					if (FocusStyle != TLMDGlyphTextFocusStyle.fcNone)
					{
						target.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
						if (FocusStyle == TLMDGlyphTextFocusStyle.fcControl) srcRect = ClientRect;
						DrawFocus(target, srcRect);
					}
				}
				// With SaveRes the glyph bitmap is released after each paint and recreated on
				// demand, which keeps no strip in memory between paints.
				if (SaveRes) RemoveGlyph();
				return srcRect;
			}
		}

		/// <summary>
		/// Repaints only the glyph rectangle taken from FItemPositions. A null Target means the
		/// control's own Canvas, which is the path SetState uses. It clears the background, draws a
		/// theme part or a strip cell, then adds glyph focus if that style is chosen.
		/// </summary>
		protected internal override void DrawGlyph([ DefaultParameterValue( null)] TCanvas Target)
		{
			// The holder wraps the chosen canvas so it can be passed by ref to the static
			// DrawCheckBoxTheme.
			var tmpCanvas = new CheckBoxDrawState();
			unchecked
			{
				if (Target != null) tmpCanvas.tmpCanvas = Target;
				else tmpCanvas.tmpCanvas = Canvas;
				// In optimized mode BackDrawArea repaints what lies behind the glyph rectangle.
				// Otherwise the rectangle is filled with Color, except for a themed box that is
				// not opaque, where nothing is erased and the theme part draws over what is
				// already there.
				if (CheckOptimized()) BackDrawArea(tmpCanvas.tmpCanvas, FItemPositions.GlyphRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
				else if (!UseXP || !IsNotOpaque())
				{
					tmpCanvas.tmpCanvas.Brush.Color = Color;
					tmpCanvas.tmpCanvas.FillRect(FItemPositions.GlyphRect);
				}
				int glNumber = GetGlyphNumber();
				if (UseXP)
				{
					unchecked
					{
						// Non-Flat themed boxes never take the hot look: adding 6 moves indices
						// 0-5 into the normal range. Example: not Flat, checked and enabled gives
						// 2 + 6 = 8 (CBS_CHECKEDNORMAL). With Down the result is 8 + 6 = 14
						// (CBS_CHECKEDPRESSED).
						if (!Flat) glNumber += 6;
					}
					// The cases come in groups of six: 0-5 hot, 6-11 normal, 12-17 pressed, and
					// every odd index maps to a disabled state. Any other value matches no case,
					// and no box is drawn.
					switch (glNumber)
					{
						case 0:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_UNCHECKEDHOT);
							break;
						case 1:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_UNCHECKEDDISABLED);
							break;
						case 2:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_CHECKEDHOT);
							break;
						case 3:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_CHECKEDDISABLED);
							break;
						case 4:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_MIXEDHOT);
							break;
						case 5:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_MIXEDDISABLED);
							break;
						case 6:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_UNCHECKEDNORMAL);
							break;
						case 7:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_UNCHECKEDDISABLED);
							break;
						case 8:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_CHECKEDNORMAL);
							break;
						case 9:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_CHECKEDDISABLED);
							break;
						case 10:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_MIXEDNORMAL);
							break;
						case 11:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_MIXEDDISABLED);
							break;
						case 12:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_UNCHECKEDPRESSED);
							break;
						case 13:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_UNCHECKEDDISABLED);
							break;
						case 14:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_CHECKEDPRESSED);
							break;
						case 15:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_CHECKEDDISABLED);
							break;
						case 16:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_MIXEDPRESSED);
							break;
						case 17:
							DrawCheckBoxTheme(this, ref tmpCanvas, ZALNETOR.Vcl.LMDXPStyles.Unit.CBS_MIXEDDISABLED);
							break;
					}
				}
				else
				{
					// Rebuilds the strip if SaveRes released it after the last draw.
					if (FGlyph == null) CreateGlyph();
					// draw glyph
					TRect srcRect = Borland.Vcl.Types.Unit.Rect(glNumber * FInternal, 0, (glNumber + 1) * FInternal, FGlyph.Height);
					// With GlyphTransparent, DSF_TRANSPARENCY skips pixels of FTransparentColor so
					// the cleared background shows through. Otherwise the cell is copied as it is.
					if (GlyphTransparent)
						ZALNETORBmpDrawExt(tmpCanvas.tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, srcRect, DSF_TRANSPARENCY,
							 FTransparentColor, 0, null);
					else
						ZALNETORBmpDrawExt(tmpCanvas.tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, srcRect,
							 0, FTransparentColor, 0, null);
				}
				// Glyph focus is drawn after the glyph so it stays on top.
				if ((FocusStyle == TLMDGlyphTextFocusStyle.fcGlyph) && Focused()) DrawFocus(tmpCanvas.tmpCanvas, GetFocusRect());
				if (SaveRes) RemoveGlyph();
			}
		}

		/// <summary>
		/// The defaults match the designer attributes: GlyphSize 13, and three states for both the
		/// image-list count and the built-in count.
		/// </summary>
		public TLMDCustomCheckBox(Component aOwner) : base(aOwner)
		{
			unchecked
			{
				TabStop = true;
				FGlyphSize = 13;
				FNumGlyphs = 3;
				FIntNumGlyphs = 3;
			}
		}

		/// <summary>
		/// Rebuilds the strip and cell width before GetChange runs. SetNumGlyphs also goes through
		/// here when the count changes.
		/// </summary>
		protected internal override void GetIMLChange(object Sender)
		{
			CreateGlyph();
			GetChange(null);
		}

		/// <summary>
		/// Virtual hook read by GetGlyphNumber while the control paints as a copy. The base version
		/// returns FState.
		/// </summary>
		protected internal virtual TCheckBoxState GetFieldState()
		{
			return FState;
		}

		/// <summary>
		/// Cycle: unchecked goes to grayed (if AllowGrayed) or checked, checked goes to unchecked,
		/// and grayed goes to checked. The result is assigned through State so the glyph repaints
		/// and OnChange fires.
		/// </summary>
		protected internal virtual void Toggle()
		{
			unchecked
			{
				TCheckBoxState buf = State;
				switch (buf)
				{
					case TCheckBoxState.cbUnchecked:
						if (AllowGrayed) buf = TCheckBoxState.cbGrayed;
						else buf = TCheckBoxState.cbChecked;
						break;
					case TCheckBoxState.cbChecked:
						buf = TCheckBoxState.cbUnchecked;
						break;
					case TCheckBoxState.cbGrayed:
						buf = TCheckBoxState.cbChecked;
						break;
				}
				if (buf != State) State = buf;
			}
		}

		/// <summary>
		/// Reads FState directly; writes go through SetState for the repaint and the OnChange
		/// event.
		/// </summary>
		protected internal TCheckBoxState State
		{
			get
			{
				return FState;
			}

			set
			{
				SetState(value);
			}
		}
		///<summary>
		/// Reflects default state of a check box: true if checked, false if not.
		/// </summary>
		[Browsable(false)]
		public bool Checked
		{
			get
			{
				return GetChecked();
			}

			set
			{
				// A grayed box set through Checked becomes checked or unchecked; Checked can never
				// produce grayed.
				SetChecked(value);
			}
		}

		/// <summary>
		/// Disposed_ is set only after base.Destroy returns, and it makes any later call do
		/// nothing.
		/// </summary>
		public override void Destroy()
		{
			unchecked
			{
				if (!Disposed_)
				{
					base.Destroy();
					Disposed_ = true;
				}
			}
		}

		public new string About
		{
			[return: TLMDAboutVar]
			get
			{
				return base.About;
			}

			[param: TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}

		/// <summary>
		/// This and the other stored_ methods forward to the base class, so the decision is always
		/// TLMDButtonControl's.
		/// </summary>
		public bool stored_About()
		{
			return base.stored_About();
		}
		///<summary>
		/// Set to true to allow toggling of the checkbox into 'grayed' state
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool AllowGrayed
		{
			get
			{
				return FAllowGrayed;
			}

			set
			{
				// Routed through SetBool with index 1. A repeated value changes nothing.
				SetBool(1, value);
			}
		}

		[Browsable(true)]
		public new TLMDGlyphTextLayout Alignment
		{
			get
			{
				return base.Alignment;
			}

			set
			{
				base.Alignment = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}

			set
			{
				base.AutoSize = value;
			}
		}

		public new string Caption
		{
			[return: TCaption]
			get
			{
				return base.Caption;
			}

			[param: In]
			[param: TCaption]
			set
			{
				base.Caption = value;
			}
		}

		public bool stored_Caption()
		{
			return base.stored_Caption();
		}

		public new Borland.Vcl.Graphics.TColor Color
		{
			get
			{
				return base.Color;
			}

			set
			{
				base.Color = value;
			}
		}

		public bool stored_Color()
		{
			return base.stored_Color();
		}

		public new bool Ctl3D
		{
			get
			{
				return base.Ctl3D;
			}

			set
			{
				base.Ctl3D = value;
			}
		}

		public bool stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}
		///<summary>
		/// Specifies cursor image to be shown when working with the control at run time. Same as in TControl.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new Borland.Vcl.Controls.TCursor Cursor
		{
			get
			{
				return base.Cursor;
			}

			set
			{
				base.Cursor = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)-12)]
		public new Borland.Vcl.Controls.TCursor DragCursor
		{
			get
			{
				return base.DragCursor;
			}

			set
			{
				base.DragCursor = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new Borland.Vcl.Controls.TDragMode DragMode
		{
			get
			{
				return base.DragMode;
			}

			set
			{
				base.DragMode = value;
			}
		}

		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}

			set
			{
				base.Enabled = value;
			}
		}

		public bool stored_Enabled()
		{
			return base.stored_Enabled();
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool Flat
		{
			get
			{
				return base.Flat;
			}

			set
			{
				base.Flat = value;
			}
		}

		[DefaultValue(0x808080)]
		[Browsable(true)]
		public new Borland.Vcl.Graphics.TColor FocusColor
		{
			get
			{
				return base.FocusColor;
			}

			set
			{
				base.FocusColor = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)1)]
		public new TLMDGlyphTextFocusStyle FocusStyle
		{
			get
			{
				return base.FocusStyle;
			}

			set
			{
				base.FocusStyle = value;
			}
		}

		public new Borland.Vcl.Graphics.TFont Font
		{
			get
			{
				return base.Font;
			}

			set
			{
				base.Font = value;
			}
		}

		public bool stored_Font()
		{
			return base.stored_Font();
		}

		[Browsable(true)]
		public new TLMD3DCaption Font3D
		{
			get
			{
				return base.Font3D;
			}

			set
			{
				base.Font3D = value;
			}
		}
		///<summary>
		/// In pre XP mode: set to true if you want to draw your own transparent glyph.
		/// Default is false.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool GlyphTransparent
		{
			get
			{
				return base.GlyphTransparent;
			}

			set
			{
				base.GlyphTransparent = value;
			}
		}
		///<summary>
		/// In pre XP mode: color to be taken as 'transparent' if GlyphTransparent is true.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0x00008080)]
		public new Borland.Vcl.Graphics.TColor GlyphTransparentColor
		{
			get
			{
				return base.GlyphTransparentColor;
			}

			set
			{
				base.GlyphTransparentColor = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool GlyphFlat
		{
			get
			{
				return base.GlyphFlat;
			}

			set
			{
				base.GlyphFlat = value;
			}
		}
		///<summary>
		///Controls number of glyph states present in the glyph
		///</summary>
		[Browsable(true)]
		[DefaultValue((short)3)]
		public byte GlyphNumber
		{
			get
			{
				return FNumGlyphs;
			}

			set
			{
				// Affects only image-list strips, since the built-in strip uses FIntNumGlyphs.
				// Setting 0 stores 1 and rebuilds the glyph.
				SetNumGlyphs(value);
			}
		}

		[DefaultValue((short)13)]
		[Browsable(true)]
		public new byte GlyphSize
		{
			get
			{
				return base.GlyphSize;
			}

			set
			{
				base.GlyphSize = value;
			}
		}

		[Browsable(true)]
		public new int Height
		{
			get
			{
				return base.Height;
			}

			set
			{
				base.Height = value;
			}
		}

		public new Borland.Vcl.Classes.THelpContext HelpContext
		{
			get
			{
				return base.HelpContext;
			}

			[param: In]
			set
			{
				base.HelpContext = value;
			}
		}

		public bool stored_HelpContext()
		{
			return base.stored_HelpContext();
		}

		public new string Hint
		{
			get
			{
				return base.Hint;
			}

			set
			{
				base.Hint = value;
			}
		}

		public bool stored_Hint()
		{
			return base.stored_Hint();
		}

		public new Borland.Vcl.ImgList.TCustomImageList ImageList
		{
			get
			{
				return base.get_ImageList();
			}

			set
			{
				base.set_ImageList(value);
			}
		}

		public bool stored_ImageList()
		{
			return base.stored_ImageList();
		}
		///<summary>
		/// Controls the index of an image within the image list.
		/// </summary>
		[DefaultValue(0)]
		[Browsable(true)]
		public new int ImageIndex
		{
			get
			{
				return base.ImageIndex;
			}

			set
			{
				base.ImageIndex = value;
			}
		}

		[Browsable(true)]
		public new int Left
		{
			get
			{
				return base.Left;
			}

			set
			{
				base.Left = value;
			}
		}
		///<summary>
		/// Controls the list index of an image list in the global image list.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public new int ListIndex
		{
			get
			{
				return base.ListIndex;
			}

			set
			{
				base.ListIndex = value;
			}
		}
		///<summary>
		/// Specifies wether text property of a control is to be wrapped while drawing. Same as in TLMDCustomControl.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool MultiLine
		{
			get
			{
				return base.MultiLine;
			}

			[param: In]
			set
			{
				base.MultiLine = value;
			}
		}
		///<summary>
		/// Specifies if color of the control is to be taken from its parent. Same as in TControl.
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentColor
		{
			get
			{
				return base.ParentColor;
			}

			set
			{
				base.ParentColor = value;
			}
		}
		///<summary>
		/// Specifies if Ctl3D property of a control is to be taken from its parent. Same as in TControl.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentCtl3D
		{
			get
			{
				return base.ParentCtl3D;
			}

			set
			{
				base.ParentCtl3D = value;
			}
		}
		///<summary>
		/// Specifies if Font property of a control is to be taken from its parent. Same as in TControl.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentFont
		{
			get
			{
				return base.ParentFont;
			}

			set
			{
				base.ParentFont = value;
			}
		}
		///<summary>
		/// Specifies if hint property of a control is to be taken from its parent. Same as in TControl.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentShowHint
		{
			get
			{
				return base.ParentShowHint;
			}

			set
			{
				base.ParentShowHint = value;
			}
		}

		[Browsable(true)]
		public new Borland.Vcl.Menus.TPopupMenu PopupMenu
		{
			get
			{
				return base.PopupMenu;
			}

			set
			{
				base.PopupMenu = value;
			}
		}
		///<summary>
		/// If true user can not change state of an checkbox
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool ReadOnly
		{
			get
			{
				return base.ReadOnly;
			}

			set
			{
				base.ReadOnly = value;
			}
		}

		public new bool ShowHint
		{
			get
			{
				return base.ShowHint;
			}

			set
			{
				base.ShowHint = value;
			}
		}

		public bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new Borland.Vcl.Controls.TTabOrder TabOrder
		{
			get
			{
				return base.TabOrder;
			}

			set
			{
				base.TabOrder = value;
			}
		}
		///<summary>
		/// Specific for VCL. Allows control to get keyboard focus.
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool TabStop
		{
			get
			{
				return base.TabStop;
			}

			set
			{
				base.TabStop = value;
			}
		}
		///<summary>
		/// Specific for VCL. Container of the contents of an unspecialized type. TObject is unassignable to Variant.
		/// </summary>
		[Browsable(true)]
		[Variant]
		public new object Tag
		{
			[return: Variant]
			get
			{
				return base.Tag;
			}

			[param: Variant]
			set
			{
				// Convert.ToInt32 turns null into 0 and parses numeric strings. A value that
				// cannot be converted throws.
				base.Tag = Convert.ToInt32(value);
			}
		}

		[Browsable(true)]
		public new int Top
		{
			get
			{
				return base.Top;
			}

			set
			{
				base.Top = value;
			}
		}
		///<summary>
		/// If true control's background is equal to background of its parent control.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool Transparent
		{
			get
			{
				return base.Transparent;
			}

			set
			{
				base.Transparent = value;
			}
		}
		///<summary>
		/// Set this property if you want to draw your own glyphs rather then use ZALNETOR default standard bitmap
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool UseBitmap
		{
			get
			{
				return base.UseBitmap;
			}

			set
			{
				base.UseBitmap = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new bool UseFocusColor
		{
			get
			{
				return base.UseFocusColor;
			}

			set
			{
				base.UseFocusColor = value;
			}
		}

		public new bool Visible
		{
			get
			{
				return base.Visible;
			}

			set
			{
				base.Visible = value;
			}
		}

		public bool stored_Visible()
		{
			return base.stored_Visible();
		}

		[Browsable(true)]
		public new int Width
		{
			get
			{
				return base.Width;
			}

			set
			{
				base.Width = value;
			}
		}

		/// <summary>
		/// The add and remove accessors are Synchronized, so each one takes the instance lock
		/// before changing the base delegate.
		/// </summary>
		public new event TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnClick += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnClick -= value;
			}
		}

		/// <summary>
		/// Like the other get_ and set_ accessors below, this is Synchronized on the instance and
		/// forwards to the base member.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnClick()
		{
			return base.get_OnClick();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick(TNotifyEvent Value)
		{
			base.set_OnClick(Value);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			return base.stored_OnClick();
		}

		public new event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnChange += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnChange -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnChange()
		{
			return base.get_OnChange();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnChange(TNotifyEvent Value)
		{
			base.set_OnChange(Value);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragDropEvent get_OnDragDrop()
		{
			return base.OnDragDrop;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop( TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragOverEvent get_OnDragOver()
		{
			return base.OnDragOver;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragOver( TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDrag()
		{
			return base.OnEndDrag;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag( TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnEnter()
		{
			return base.OnEnter;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEnter( TNotifyEvent Value)
		{
			base.OnEnter = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnExit()
		{
			return base.OnExit;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnExit( TNotifyEvent Value)
		{
			base.OnExit = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyEvent get_OnKeyDown()
		{
			return base.OnKeyDown;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyDown( TKeyEvent Value)
		{
			base.OnKeyDown = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyPressEvent get_OnKeyPress()
		{
			return base.OnKeyPress;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyPress( TKeyPressEvent Value)
		{
			base.OnKeyPress = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyEvent get_OnKeyUp()
		{
			return base.OnKeyUp;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyUp( TKeyEvent Value)
		{
			base.OnKeyUp = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown()
		{
			return base.OnMouseDown;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown( TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseMoveEvent get_OnMouseMove()
		{
			return base.OnMouseMove;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove( TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseUp()
		{
			return base.OnMouseUp;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp( TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag()
		{
			return base.OnStartDrag;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag( TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}

		/// <summary>
		/// Mouse enter and exit use the FOnMouseEnter and FOnMouseExit fields directly instead of a
		/// base property.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter()
		{
			return FOnMouseEnter;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter( TNotifyEvent Value)
		{
			FOnMouseEnter = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseExit()
		{
			return FOnMouseExit;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseExit( TNotifyEvent Value)
		{
			FOnMouseExit = Value;
		}

		[Browsable(true)]
		public new TBasicAction Action
		{
			get
			{
				return base.Action;
			}

			set
			{
				base.Action = value;
			}
		}

		public new Borland.Vcl.Controls.TAnchors Anchors
		{
			get
			{
				return base.Anchors;
			}

			set
			{
				base.Anchors = value;
			}
		}

		public bool stored_Anchors()
		{
			return base.stored_Anchors();
		}

		public new Borland.Vcl.Classes.TBiDiMode BiDiMode
		{
			get
			{
				return base.BiDiMode;
			}

			set
			{
				base.BiDiMode = value;
			}
		}

		public bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}
		///<summary>
		/// Specifies how a control can be dragged. Same as TControl.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new Borland.Vcl.Controls.TDragKind DragKind
		{
			get
			{
				return base.DragKind;
			}

			set
			{
				base.DragKind = value;
			}
		}
		///<summary>
		/// Specifies the minimum and maximum sizes to which an control may be resized. Same as TSizeConstraints.
		/// </summary>
		[Browsable(true)]
		public new Borland.Vcl.Controls.TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}

			[param: In]
			set
			{
				base.Constraints = value;
			}
		}
		///<summary>
		/// Specifies if bidi property of a control is to be taken from its parent. Same as in TControl.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentBiDiMode
		{
			get
			{
				return base.ParentBiDiMode;
			}

			set
			{
				base.ParentBiDiMode = value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock()
		{
			return base.OnEndDock;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock( TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock()
		{
			return base.OnStartDock;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock( TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}

		/// <summary>
		/// Draws the button theme part for stateId onto the canvas held in b, at the glyph
		/// rectangle from the last DrawFace. IntPtr.Zero passes no clip rectangle. The method is
		/// static, so the control is passed in as Self.
		/// </summary>
		private static void DrawCheckBoxTheme( [In] TLMDCustomCheckBox Self,  [In]  ref CheckBoxDrawState b, ushort stateId)
		{
			ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETORThemeService()[TLMDThemedItem.tiButton], b.tmpCanvas.Handle, 3, stateId, Self.FItemPositions.GlyphRect, System.IntPtr.Zero);
		}
	}
}
