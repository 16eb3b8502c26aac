/*
 * Implements a group box panel whose caption can sit on any of the four sides, either horizontal
 * or rotated, at twelve alignment positions. Property setters store a value and then route through
 * GetChange. For the 3D caption object and the caption font, GetChange copies the 3D settings into
 * FFontFX and recomputes the cached FCaptionHeight in SetCaptionHeight. AlignControls uses that
 * height to keep child controls out of the caption band. Paint clips the caption area, draws the
 * frame through PaintBorder, then draws the caption text into the clipped area. CaptionParentFont
 * keeps the caption font in step with parent font messages until the caption font is changed
 * directly.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Microsoft.Win32;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Vcl.Buttons;
using Borland.Vcl.Forms;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORCustomParentPanel;
using ZALNETOR.Vcl.ZALNETORUtils;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.Windows.Unit;
using static ZALNETOR.Vcl.ZALNETORGraph.Unit;
using static ZALNETOR.Vcl.ZALNETORStrings.Unit;
using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using static ZALNETOR.Vcl.LMDXPStyles.Unit;
using static ZALNETOR.Vcl.LMDXPThemeManager.Unit;
using static ZALNETOR.Vcl.ZALNETORUtils.Unit;
namespace ZALNETOR.Vcl.ZALNETORCustomGroupBox
{
	/// <summary>
	/// Holds the rectangle the frame is drawn in; Paint fills it and passes it by reference to
	/// PaintBorder.
	/// </summary>
	[StructLayout(LayoutKind.Auto), CLSCompliant(false), EditorBrowsable(EditorBrowsableState.Advanced)]
	public struct GroupBorder
	{
		public TRect borderRect;
	}

	public partial class TLMDCustomGroupBox : TLMDCustomParentPanel
	{
		internal bool FAccelChar;
		internal TLMDGroupCaptionAlign FAlignCaption;
		/// <summary>
		/// Distance in pixels from the caption's starting edge; Paint applies it to the left or
		/// right end depending on alignment. The constructor sets it to 8.
		/// </summary>
		internal int FCaptionOffSet;
		internal TFont FCaptionFont;
		internal bool FCaptionParentFont;
		internal TLMD3DCaption FFont3D;
		internal bool FCtlXPCaption;
		/// <summary>
		/// Cached caption thickness, written only by SetCaptionHeight and read through
		/// CaptionHeight by layout and painting.
		/// </summary>
		internal int FCaptionHeight;
		/// <summary>
		/// Working copy of FFont3D whose Angle is overwritten from the alignment each time the
		/// height is recalculated.
		/// </summary>
		internal TLMDFxCaption FFontFX;

		internal void SetAlignCaption(TLMDGroupCaptionAlign aValue)
		{
			if (aValue != FAlignCaption)
			{
				FAlignCaption = aValue;
				// Passing FFont3D takes GetChange's 3D branch, which recomputes the angle and
				// height for the new side; Realign then moves the children out of the new caption
				// band.
				GetChange(FFont3D);
				Realign();
			}
		}

		internal void SetAccelChar(bool aValue)
		{
			if (aValue != FAccelChar)
			{
				FAccelChar = aValue;
				GetChange(null);
			}
		}

		internal void SetCaptionOffset(int aValue)
		{
			if (aValue != FCaptionOffSet)
			{
				FCaptionOffSet = aValue;
				GetChange(null);
			}
		}

		internal void SetCaptionFont(TFont aValue)
		{
			// Copies the font rather than keeping the reference; the copy fires the caption font's
			// OnChange, which GetChange treats as an explicit font choice.
			FCaptionFont.Assign(aValue);
		}

		internal void SetCaptionParentFont(bool aValue)
		{
			if (FCaptionParentFont != aValue)
			{
				FCaptionParentFont = aValue;
				// Sends the parent-font message to this control with WParam 0, so
				// CMParentFontChanged copies the control's own Font into the caption font.
				if (Parent != null) Perform(45320, 0, 0);
			}
		}

		internal void SetFont3D(TLMD3DCaption aValue)
		{
			FFont3D.Assign(aValue);
		}

		internal void SetCtlXPCaption(bool Value)
		{
			if (Value != FCtlXPCaption)
			{
				FCtlXPCaption = Value;
				Invalidate();
			}
		}

		/// <summary>
		/// Picks the text angle from the side the caption is on: 0 for top and bottom, 90 for left,
		/// 270 for right. It then measures the caption height with the caption font temporarily
		/// installed on the Canvas, and restores the previous Canvas font afterwards.
		/// </summary>
		internal void SetCaptionHeight()
		{
			TFont ZALNETOROldFont;
			switch (FAlignCaption)
			{
				case TLMDGroupCaptionAlign.gcaTopRight:
				case TLMDGroupCaptionAlign.gcaTopCenter:
				case TLMDGroupCaptionAlign.gcaTopLeft:
				case TLMDGroupCaptionAlign.gcaBottomLeft:
				case TLMDGroupCaptionAlign.gcaBottomCenter:
				case TLMDGroupCaptionAlign.gcaBottomRight:
					FFontFX.Angle = (TLMDAngle)0;
					break;
				case TLMDGroupCaptionAlign.gcaLeftBottom:
				case TLMDGroupCaptionAlign.gcaLeftCenter:
				case TLMDGroupCaptionAlign.gcaLeftTop:
					FFontFX.Angle = (TLMDAngle)90;
					break;
				case TLMDGroupCaptionAlign.gcaRightTop:
				case TLMDGroupCaptionAlign.gcaRightCenter:
				case TLMDGroupCaptionAlign.gcaRightBottom:
					FFontFX.Angle = (TLMDAngle)270;
					break;
			}

			ZALNETOROldFont = Canvas.Font;
			Canvas.Font = FCaptionFont;
			// When the text is rotated and the caption font fails the TrueType check, the font
			// name is replaced with "Arial".
			if ((FFontFX.Angle != (TLMDAngle)0) && (!ZALNETORIsTrueTypeFontCheck(Canvas))) FCaptionFont.Name = "Arial";
			FCaptionHeight = ZALNETORGet3DTextHeight(FFontFX, FCaptionFont);
			Canvas.Font = ZALNETOROldFont;
		}

		internal int GetCaptionHeight()
		{
			return FCaptionHeight;
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
		public virtual void CMDialogChar(ref TWMKey Message)
		{
			// When the key matches the caption's accelerator and the box can take focus, focus
			// moves to the first child and Result 1 marks the key as handled; otherwise the base
			// handles it.
			if (IsAccel(Message.CharCode, Caption) && CanFocus())
			{
				SelectFirst();
				Message.Result = (IntPtr)1;
			}
			else
				base.CMDialogChar(ref Message);
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
		public virtual void CMEnabledChanged(ref TMessage Message)
		{
			base.CMEnabledChanged(ref Message);
			Repaint();
		}

		[MessageMethod(45320)]
		public virtual void CMParentFontChanged(ref TCMParentFontChanged Message)
		{
			base.CMParentFontChanged(ref Message);
			if (FCaptionParentFont)
			{
				if (Message.WParam != 0)
					SetCaptionFont(Message.Font);
				else
					SetCaptionFont(Font);
				// The font copy above fires OnChange, and GetChange then clears
				// FCaptionParentFont; setting it back keeps parent tracking on.
				FCaptionParentFont = true;
			}
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
		public virtual void CMTextChanged(ref TMessage Message)
		{
			Invalidate();
			// Realign lets AlignControls lay the children out again against the current
			// CaptionHeight.
			Realign();
		}

		protected internal override void AlignControls(TControl AControl, ref TRect Rect)
		{
			// Removes the caption band from the side where the caption sits before the base lays
			// out the children. For example, with a top alignment and CaptionHeight 16, a rect
			// with Top 0 becomes Top 16.
			switch (FAlignCaption)
			{
				case TLMDGroupCaptionAlign.gcaTopRight:
				case TLMDGroupCaptionAlign.gcaTopCenter:
				case TLMDGroupCaptionAlign.gcaTopLeft:
					Rect.Top = Rect.Top + CaptionHeight;
					break;
				case TLMDGroupCaptionAlign.gcaLeftBottom:
				case TLMDGroupCaptionAlign.gcaLeftCenter:
				case TLMDGroupCaptionAlign.gcaLeftTop:
					Rect.Left = Rect.Left + CaptionHeight;
					break;
				case TLMDGroupCaptionAlign.gcaBottomLeft:
				case TLMDGroupCaptionAlign.gcaBottomCenter:
				case TLMDGroupCaptionAlign.gcaBottomRight:
					Rect.Bottom = Rect.Bottom - CaptionHeight;
					break;
				case TLMDGroupCaptionAlign.gcaRightTop:
				case TLMDGroupCaptionAlign.gcaRightCenter:
				case TLMDGroupCaptionAlign.gcaRightBottom:
					Rect.Right = Rect.Right - CaptionHeight;
					break;
			}
			base.AlignControls(AControl, ref Rect);
		}

		protected internal override void AdjustClientRect(ref TRect Rect)
		{
			base.AdjustClientRect(ref Rect);
		}

		protected internal override void CreateParams(ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
			// In Windows bevel mode, clears one bit in the extended style and one bit in the style
			// that the base set, leaving the frame to PaintBorder.
			if (Bevel.Mode == TLMDBevelMode.bmWindows)
			{
				Params.ExStyle = Params.ExStyle & ~0x00000200;
				Params.Style = Params.Style & ~0x00800000;
			}
		}

		protected internal override bool ControlSupportsXP()
		{
			return true;
		}

		protected internal override void GetChange(object Sender)
		{
			if (Sender == FFont3D)
			{
				// The copy happens before SetCaptionHeight, so the alignment-based angle that
				// SetCaptionHeight sets replaces any angle copied from FFont3D. Invalidate is
				// skipped while the component is loading.
				FFontFX.Assign(FFont3D);
				SetCaptionHeight();
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) Invalidate();
			}
			else
			{
				if (Sender == FCaptionFont)
				{
					// A direct change to the caption font stops it from following the parent font;
					// the height is recomputed and the children are realigned.
					FCaptionParentFont = false;
					SetCaptionHeight();
					Realign();
				}
				base.GetChange(Sender);
			}
		}

		protected internal override void Paint()
		{
			GroupBorder self = default(GroupBorder);

			// Paints nothing while loading or before a window handle exists. A caption that is
			// empty after trimming gets a border around the whole ClientRect and no text.
			if (((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) && (HandleAllocated()))
			{
				FillControl();
				ushort AlignFlags = 0;
				int LeftOffset = 0;
				int RightOffset = 0;
				if (!string.IsNullOrEmpty(ZALNETORAnsiTrim(Caption)))
				{
					TRect ZALNETORExcludeRect = default(TRect);
					TLMDAlignment lAlignFX = TLMDAlignment.agTopLeft;
					switch (FAlignCaption)
					{
						case TLMDGroupCaptionAlign.gcaTopRight:
						case TLMDGroupCaptionAlign.gcaRightTop:
							lAlignFX = TLMDAlignment.agTopRight;
							break;
						case TLMDGroupCaptionAlign.gcaLeftBottom:
						case TLMDGroupCaptionAlign.gcaBottomLeft:
							lAlignFX = TLMDAlignment.agBottomLeft;
							break;
						case TLMDGroupCaptionAlign.gcaBottomRight:
						case TLMDGroupCaptionAlign.gcaRightBottom:
							lAlignFX = TLMDAlignment.agBottomRight;
							break;
						case TLMDGroupCaptionAlign.gcaTopCenter:
							lAlignFX = TLMDAlignment.agTopCenter;
							break;
						case TLMDGroupCaptionAlign.gcaLeftCenter:
							lAlignFX = TLMDAlignment.agCenterLeft;
							break;
						case TLMDGroupCaptionAlign.gcaRightCenter:
							lAlignFX = TLMDAlignment.agCenterRight;
							break;
						case TLMDGroupCaptionAlign.gcaBottomCenter:
							lAlignFX = TLMDAlignment.agBottomCenter;
							break;
					}
					// For top and bottom captions, LeftOffset indents from the left and
					// RightOffset from the right. On the left side, RightOffset is measured from
					// the top and LeftOffset from the bottom.
					switch (FAlignCaption)
					{
						case TLMDGroupCaptionAlign.gcaTopLeft:
						case TLMDGroupCaptionAlign.gcaLeftBottom:
						case TLMDGroupCaptionAlign.gcaBottomLeft:
						case TLMDGroupCaptionAlign.gcaRightTop:
							LeftOffset = FCaptionOffSet;
							break;
						case TLMDGroupCaptionAlign.gcaTopRight:
						case TLMDGroupCaptionAlign.gcaLeftTop:
						case TLMDGroupCaptionAlign.gcaBottomRight:
						case TLMDGroupCaptionAlign.gcaRightBottom:
							RightOffset = FCaptionOffSet;
							break;
					}
					bool XPActive;
					// Each case sets ExcludeRect to the caption band on that side and starts the
					// frame half a caption height minus one pixel inside that edge, so the frame
					// line runs through the caption. Example: top-left, CaptionHeight 16, offset 8
					// gives ExcludeRect (8,0,Width,16) and a frame top of 7.
					switch (FAlignCaption)
					{
						case TLMDGroupCaptionAlign.gcaTopLeft:
						case TLMDGroupCaptionAlign.gcaTopCenter:
						case TLMDGroupCaptionAlign.gcaTopRight:
							ZALNETORExcludeRect = Rect(LeftOffset, 0, Width - RightOffset, CaptionHeight);
							self.borderRect = Rect(0, CaptionHeight / 2 - 1, Width, Height);
							break;
						case TLMDGroupCaptionAlign.gcaBottomCenter:
						case TLMDGroupCaptionAlign.gcaBottomLeft:
						case TLMDGroupCaptionAlign.gcaBottomRight:
							ZALNETORExcludeRect = Rect(LeftOffset, Height - CaptionHeight, Width - RightOffset, Height);
							self.borderRect = Rect(0, 0, Width, Height - (CaptionHeight / 2 - 1));
							break;
						case TLMDGroupCaptionAlign.gcaLeftBottom:
						case TLMDGroupCaptionAlign.gcaLeftCenter:
						case TLMDGroupCaptionAlign.gcaLeftTop:
							ZALNETORExcludeRect = Rect(0, RightOffset, CaptionHeight, Height - LeftOffset);
							self.borderRect = Rect(CaptionHeight / 2 - 1, 0, Width, Height);
							break;
						case TLMDGroupCaptionAlign.gcaRightBottom:
						case TLMDGroupCaptionAlign.gcaRightCenter:
						case TLMDGroupCaptionAlign.gcaRightTop:
							ZALNETORExcludeRect = Rect(Width - CaptionHeight, LeftOffset + 2, Width, Height - RightOffset);
							self.borderRect = Rect(0, 0, Width - (CaptionHeight / 2 - 1), Height);
							break;
					}
					XPActive = UseXP;
					AlignFlags = (ushort)(AlignFlags | DrawTextBiDiModeFlags(AlignFlags));
					// Narrows the band to the area the aligned text actually covers, so only that
					// part of the frame line is left undrawn.
					ZALNETORExcludeRect = ZALNETORAlignTextRect(lAlignFX, Caption, FFontFX, ZALNETORExcludeRect, FCaptionFont, false, FAccelChar, AlignFlags);
					// The flags are rebuilt for the real text draw: single line, expanded tabs and
					// the alignment flag; prefix handling is turned off when accelerators are not
					// shown.
					AlignFlags = (ushort)(DT_SINGLELINE | DT_EXPANDTABS | TLMDALIGNFLAGS[(int)lAlignFX]);
					if (!FAccelChar) AlignFlags = (ushort)(AlignFlags | DT_NOPREFIX);

					ExcludeClipRect(Canvas.Handle, ZALNETORExcludeRect.Left, ZALNETORExcludeRect.Top, ZALNETORExcludeRect.Right, ZALNETORExcludeRect.Bottom);
					PaintBorder(ref self, this);
					// Passing 0 removes the clip region, so the text can be drawn inside the
					// excluded area.
					SelectClipRgn(Canvas.Handle, 0);
					Canvas.Brush.Color = Color;
					Canvas.Font = FCaptionFont;
					if (XPActive && (FCtlXPCaption))
					{
						int RetState;
						// The theme color is looked up with state 2 when the control is disabled
						// and 1 otherwise, and the result replaces the caption font color.
						if (!Enabled) RetState = 2;
						else RetState = 1;
						uint ZALNETORTmpCardinal = 0;
						GetThemeColor(ZALNETORThemeService()[TLMDThemedItem.tiButton], 4, RetState, 3803, ref ZALNETORTmpCardinal);
						Canvas.Font.Color = (TColor)(int)ZALNETORTmpCardinal;
					}
					ZALNETORDrawTextExt(Canvas, Caption, FFontFX, ZALNETORExcludeRect, AlignFlags, Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled, IntPtr.Zero);
					// Puts the control's own Font back on the Canvas after the caption font was
					// used.
					Canvas.Font = Font;
				}
				else
				{
					self.borderRect = ClientRect;
					PaintBorder(ref self, this);
				}
			}
		}

		protected internal int CaptionHeight
		{
			get
			{
				return GetCaptionHeight();
			}
		}

		public TLMDCustomGroupBox(Component AOwner) : base(AOwner)
		{
			// The fields are created and set before SetCaptionHeight runs, because that method
			// reads FFontFX, FCaptionFont and FAlignCaption.
			ControlStyle = (TControlStyle)ControlStyle | TControlStyle.csAcceptsControls | TControlStyle.csSetCaption;
			FFont3D = new TLMD3DCaption(null);
			FFont3D.set_OnChange(GetChange);
			FBevel.SupportWindowsMode = false;
			FCaptionFont = new TFont();
			FCaptionFont.OnChange = GetChange;
			FCaptionParentFont = true;
			FFontFX = new TLMDFxCaption(null);
			FAccelChar = true;
			FAlignCaption = TLMDGroupCaptionAlign.gcaTopLeft;
			FCaptionOffSet = 8;
			FBevel.Mode = TLMDBevelMode.bmWindows;
			FCtlXPCaption = true;
			SetCaptionHeight();
			ParentColor = true;
			Width = 185;
			Height = 105;
		}

		public override void Destroy()
		{
			// Disposed_ makes a second call do nothing. The OnChange handlers are detached before
			// the fonts are freed, so freeing them cannot call back into GetChange.
			if (!Disposed_)
			{
				FCaptionFont.OnChange = null;
				FFont3D.set_OnChange(null);
				FCaptionFont.Free();
				FFont3D.Free();
				FFontFX.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		[
		Browsable(false), 
		]
		public TLMDGroupCaptionAlign Alignment
		{
			get { return FAlignCaption; }
			set { SetAlignCaption(value); }
		}

		[
		Browsable(false), 
		]
		public TFont CaptionFont
		{
			get { return FCaptionFont; }
			set { SetCaptionFont(value); }
		}

		[
		Browsable(false), 
		]
		public TLMD3DCaption CaptionFont3D
		{
			get { return FFont3D; }
			set { SetFont3D(value); }
		}

		[
		Browsable(false), 
		]
		public int CaptionOffset
		{
			get { return FCaptionOffSet; }
			set { SetCaptionOffset(value); }
		}

		[
		Browsable(false), 
		]
		public bool CaptionParentFont
		{
			get { return FCaptionParentFont; }
			set { SetCaptionParentFont(value); }
		}

		[
		Browsable(false), 
		]
		public bool ShowAccelChar
		{
			get { return FAccelChar; }
			set { SetAccelChar(value); }
		}

		[
		Browsable(true), 
		DefaultValue((short)(-1)), 
		]
		public new bool CtlXP
		{
			get { return base.CtlXP; }
			set { base.CtlXP = value; }
		}

		[
		Browsable(true), 
		DefaultValue((short)(-1)), 
		]
		public bool CtlXPCaptionColor
		{
			get { return FCtlXPCaption; }
			set { SetCtlXPCaption(value); }
		}

		[
		Browsable(true), 
		DefaultValue((short)(-1)), 
		]
		public new bool ParentColor
		{
			get { return base.ParentColor; }
			set { base.ParentColor = value; }
		}

		[
		Browsable(true), 
		DefaultValue((short)(-1)), 
		]
		public new bool ParentBackground
		{
			get { return base.ParentBackground; }
			set { base.ParentBackground = value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TContextPopupEvent get_OnContextPopup()
		{
			return base.OnContextPopup;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnContextPopup(TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}

		static TLMDCustomGroupBox()
		{
			{ RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomGroupBox.Unit).TypeHandle); }
		}

		/// <summary>
		/// Static helper that receives the group box explicitly. A themed button background is
		/// drawn when XP styling is in use and the bevel is in Windows mode. Otherwise the bevel
		/// paints itself in other modes, and Windows mode without XP gets a standard inset frame.
		/// </summary>
		private static void PaintBorder([In] ref GroupBorder b, [In] TLMDCustomGroupBox Self)
		{
			Self.Bevel.SupportWindowsMode = false;
			if ((Self.UseXP) && (Self.Bevel.Mode == TLMDBevelMode.bmWindows))
				DrawThemeBackground(ZALNETORThemeService()[TLMDThemedItem.tiButton], Self.Canvas.Handle, 4, Self.Enabled ? 1 : 2, b.borderRect, IntPtr.Zero);
			else
				if (Self.Bevel.Mode != TLMDBevelMode.bmWindows)
					Self.Bevel.PaintBevel(Self.Canvas, b.borderRect, true);
				else
					ZALNETORDrawStdFrame(Self.Canvas, ref b.borderRect, TLMDBorderStyle.lsFrameInset, 0);
		}

	}
}
