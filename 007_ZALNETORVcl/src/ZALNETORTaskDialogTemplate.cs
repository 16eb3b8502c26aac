/*
 * Three task-dialog controls: a command-link button that draws its own borders, an arrow glyph and
 * a caption, and sets its parent form's ModalResult when clicked; a progress bar subclass holding
 * marquee settings; and a collapse button that switches between collapsed and expanded caption
 * text and resizes to fit it. Both painted buttons load a glyph strip from assembly resources in
 * their constructor. Mouse enter/leave messages and MouseDown/MouseUp only set state flags and
 * request a repaint. Paint then reads those flags to pick a glyph index and colours.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Owner-drawn command link. It draws through its own TControlCanvas in FCanvas, bound to this
	/// control in the constructor, rather than the inherited Canvas.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORTaskDialogTemplate")]	
	public class TLMDCommandLinkButton : TCustomControl
	{
		internal bool FIsDefault;
		internal bool FIsElevationButton;
		internal TModalResult FModalResult;
		/// <summary>
		/// Set to 45 in the constructor. Paint centres the icon against this value, not the current
		/// Height, so resizing the control does not move the icon.
		/// </summary>
		internal int FDefaultHeight;
		internal bool FShowIcon;
		internal string FCaption;
		protected internal TCanvas FCanvas;
		protected internal bool FMouseInControl;
		/// <summary>
		/// Set only by the left mouse button. It is cleared on mouse up or mouse leave, so the
		/// pressed shade does not persist after dragging out.
		/// </summary>
		protected internal bool FButtonDown;
		protected internal TImageList FImages;
		[Browsable(false)]
		[TLMDString()]
		public string Notes
		{
			[return: TLMDString()]get
			{
				string Result = default;
				Result = FNotes;
				return Result;
			}

			[param: TLMDString()]set
			{
				SetNotes(value);
			}
		}
		internal string FNotes;

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				bool Result = default;
				Result = FIsDefault;
				return Result;
			}

			set
			{
				SetIsDefault(value);
			}
		}

		/// <summary>
		/// When the value changes and a parent form exists, this control becomes the form's active
		/// control. That happens for both true and false, and before the flag is stored and the
		/// control repaints.
		/// </summary>
		internal void SetIsDefault([In()] bool Value)
		{
			TCustomForm MyForm = default;
			if ((FIsDefault != Value))
			{
				MyForm = Borland.Vcl.Forms.Unit.GetParentForm(Parent, true);
				if ((MyForm != null))
				{
					MyForm.ActiveControl = this;
				}	
				FIsDefault = Value;

				Invalidate();
			}	
		}

		[Browsable(false)]
		public bool IsElevationButton
		{
			get
			{
				bool Result = default;
				Result = FIsElevationButton;
				return Result;
			}

			set
			{
				SetIsElevationButton(value);
			}
		}

		[Browsable(false)]
		public bool ShowIcon
		{
			get
			{
				bool Result = default;
				Result = FShowIcon;
				return Result;
			}

			set
			{
				SetShowIcon(value);
			}
		}

		internal void SetIsElevationButton([In()] bool Value)
		{
			if ((FIsElevationButton != Value))
			{
				FIsElevationButton = Value;
				Invalidate();
			}	
		}

		/// <summary>
		/// Re-declared to publish the inherited event. The synchronized accessors lock on this
		/// instance.
		/// </summary>
		public new TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]get
			{
				TNotifyEvent Result = default;
				Result = base.OnClick;
				return Result;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]set
			{
				base.OnClick = value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]public new bool stored_OnClick()
		{
			bool Result = default;
			Result = base.stored_OnClick();
			return Result;
		}

		/// <summary>
		/// Click copies this onto the parent form when it is zero or greater.
		/// </summary>
		[Browsable(false)]
		public TModalResult ModalResult
		{
			get
			{
				TModalResult Result = default;
				Result = FModalResult;
				return Result;
			}

			set
			{
				FModalResult = value;
			}
		}

		/// <summary>
		/// Draws a light-blue rounded frame over the whole client area with corner size 3. Only the
		/// pen colour is saved and restored; the current brush fills the inside.
		/// </summary>
		internal void DrawDefaultBorder()
		{
			TColor pColor = default;
			pColor = FCanvas.Pen.Color;
			FCanvas.Pen.Color = (TColor)Borland.Vcl.Units.Windows.RGB(151, 234, 255);
			FCanvas.RoundRect(0, 0, Width, Height, 3, 3);
			FCanvas.Pen.Color = pColor;
		}

		/// <summary>
		/// Uses a darker grey (173) while the left button is held and a lighter one (198) on plain
		/// hover. Paint calls this after DrawDefaultBorder, so it covers the default frame when
		/// both apply.
		/// </summary>
		internal void DrawHotBorder()
		{
			TColor oColor = default;
			TColor iColor = default;
			oColor = FCanvas.Pen.Color;
			if (FButtonDown)
			{
				iColor = (TColor)Borland.Vcl.Units.Windows.RGB(173, 173, 173);
			}
			else
			{
				iColor = (TColor)Borland.Vcl.Units.Windows.RGB(198, 198, 198);
			}	
			FCanvas.Pen.Color = iColor;
			FCanvas.RoundRect(0, 0, Width, Height, 3, 3);
			FCanvas.Pen.Color = oColor;
		}

		/// <summary>
		/// The text starts 10 pixels past the image width (16 + 10 = 26) and its top is placed to
		/// centre one line. For example, Height 45 and a text height of 15 give top 15. The first
		/// call with DT_CALCRECT only measures and resizes R; the second draws into that measured
		/// rectangle.
		/// </summary>
		internal void DrawCaption()
		{
			TRect R = default;
			FCanvas.Font.Size = 11;
			R = Borland.Vcl.Types.Unit.Rect(FImages.Width + 10, (Height - FCanvas.TextHeight(Caption)) / 2, Width, Height);
			ZALNETORGraphUtils.LMDDDrawText(FCanvas.Handle, FCaption, FCaption?.Length ?? 0, ref R, Borland.Vcl.Units.Windows.DT_CALCRECT | Borland.Vcl.Units.Windows.DT_EXPANDTABS | Borland.Vcl.Units.Windows.DT_VCENTER);
			ZALNETORGraphUtils.LMDDDrawText(FCanvas.Handle, FCaption, FCaption?.Length ?? 0, ref R, Borland.Vcl.Units.Windows.DT_EXPANDTABS | Borland.Vcl.Units.Windows.DT_VCENTER);
		}

		internal void SetNotes([In()][TLMDString()] string Value)
		{
			TRect R = default;
			// Null and empty compare equal, so switching between them causes no measurement or
			// repaint.
			if ((FNotes ?? string.Empty) != (Value ?? string.Empty))
			{
				FNotes = Value;
				R = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);
				ZALNETORGraphUtils.LMDDDrawText(FCanvas.Handle, FNotes, FNotes?.Length ?? 0, ref R, Borland.Vcl.Units.Windows.DT_CALCRECT | Borland.Vcl.Units.Windows.DT_WORDBREAK);
				Invalidate();
			}	
		}

		internal void SetShowIcon([In()] bool Value)
		{
			if ((FShowIcon != Value))
			{
				FShowIcon = Value;
				Invalidate();
			}	
		}

		[TLMDString()]
		[Browsable(false)]
		public string Caption
		{
			[return: TLMDString()]get
			{
				string Result = default;
				Result = FCaption;
				return Result;
			}

			[param: TLMDString()]set
			{
				SetCaption(value);
			}
		}

		/// <summary>
		/// Glyph index: elevation 3 beats every other state; hovered and not pressed gives 1;
		/// enabled gives 0; otherwise 2. So hovering while pressed on an enabled button falls
		/// through to index 0.
		/// </summary>
		protected internal override void Paint()
		{
			int iOffset = default;
			if (FIsElevationButton)
			{
				iOffset = 3;
			}
			else if ((FMouseInControl && !FButtonDown))
			{
				iOffset = 1;
			}
			else if (Enabled)
			{
				iOffset = 0;
			}
			else
			{
				iOffset = 2;
			}	
			if (FIsDefault)
			{
				DrawDefaultBorder();
			}	
			if (FMouseInControl)
			{
				DrawHotBorder();
			}	
			if (FShowIcon)
			{
				FImages.Draw(FCanvas, 5, (FDefaultHeight - FImages.Height) / 2, iOffset, true);
			}	
			// Dark blue text when enabled, grey when disabled; DrawCaption uses this colour.
			if (Enabled)
			{
				FCanvas.Font.Color = (TColor)Borland.Vcl.Units.Windows.RGB(21, 28, 145);
			}
			else
			{
				FCanvas.Font.Color = (TColor)Borland.Vcl.Units.Windows.RGB(173, 173, 173);
			}	
			DrawCaption();
		}

		/// <summary>
		/// Fills with clWindow whatever the control's Color, and returns 1 so Windows does not
		/// erase the background again.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]public virtual void WMEraseBkgnd(ref TWMEraseBkgnd Message)
		{
			FCanvas.Brush.Color = Borland.Vcl.Graphics.Unit.clWindow;
			FCanvas.FillRect(ClientRect);
			Message.Result = (IntPtr)1;
		}

		/// <summary>
		/// Only stores the text; nothing repaints until something else invalidates the control.
		/// </summary>
		protected internal virtual void SetCaption([In()][TLMDString()] string Value)
		{
			FCaption = Value;
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]public virtual void CMMouseenter(ref TMessage Message)
		{
			FMouseInControl = true;
			Invalidate();
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]public virtual void CMMouseleave(ref TMessage Message)
		{
			FMouseInControl = false;
			FButtonDown = false;
			Invalidate();
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]public virtual void CMDialogChar(ref TWMKey Message)
		{
			// Only a dialog character that is the accelerator of the caption reaches Click.
			if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, FCaption))
			{
				Click();
				// A non-zero result marks the character as handled, so the form does not pass it
				// on to other controls.
				Message.Result = (IntPtr)1;
			}
		}

		protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			// The base call runs first, so mouse-down handlers fire before the pressed state is
			// shown.
			base.MouseDown(Button, Shift, X, Y);
			if (Button == TMouseButton.mbLeft)
			{
				FButtonDown = true;
				Invalidate();
			}	
		}

		protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			base.MouseUp(Button, Shift, X, Y);
			if (Button == TMouseButton.mbLeft)
			{
				FButtonDown = false;
				Invalidate();
			}	
		}

		protected internal override void Click()
		{
			TCustomForm F = default;
			// The OnClick handler runs before ModalResult reaches the form. A negative value
			// leaves the form's modal result untouched.
			base.Click();
			F = Borland.Vcl.Forms.Unit.GetParentForm(this, true);
			if ((F != null))
			{
				if (((int)FModalResult >= 0))
				{
					F.ModalResult = FModalResult;
				}	
			}	
		}

		public TLMDCommandLinkButton(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{
			FCanvas = new TControlCanvas();
			((FCanvas as TControlCanvas)).Control = this;
			FDefaultHeight = 45;
			Height = FDefaultHeight;
			// AddMasked with clNone splits the resource strip into 16x16 images; Paint uses
			// indices 0 to 3. The bitmap can be freed afterwards because the image list keeps its
			// own copy.
			FImages = new TImageList(this);
			FImages.Width = 16;
			FImages.Height = 16;
			TBitmap Bmp = new TBitmap();
			try
			{
				Bmp.LoadFromResourceName("LMDBMPCL_ARROWS", "LMDBMPX", Assembly.GetExecutingAssembly(), null);
				FImages.AddMasked(Bmp, Borland.Vcl.Graphics.Unit.clNone);
			}
			finally
			{
				Bmp.Free();
			}
		}

		public override void Destroy()
		{
			// The Disposed_ guard makes repeated Destroy calls run the base teardown once.
			if ((base.Disposed_ == false))
			{
				base.Destroy();
				base.Disposed_ = true;
			}	
		}
	}
	
	[TUnitName("ZALNETOR.Vcl.ZALNETORTaskDialogTemplate")]	
	public partial class TLMDProgressBar : TProgressBar
	{
		internal bool FMarquee;
		/// <summary>
		/// Set to 60 in the constructor.
		/// </summary>
		internal uint FMarqueeDelay;
		internal uint FMarqueeSpeed;
		protected internal override void CreateParams(ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
		}
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool Marquee
		{
			get
			{
				bool Result = default;
				Result = FMarquee;
				return Result;
			}

			set
			{
				SetMarquee(value);
			}
		}

		[Browsable(true)]
		[DefaultValue(60)]
		public uint MarqueeSpeed
		{
			get
			{
				uint Result = default;
				Result = FMarqueeSpeed;
				return Result;
			}

			set
			{
				SetMarqueeSpeed(value);
			}
		}

		/// <summary>
		/// Calls UpdateProgressBar only when the speed actually changes.
		/// </summary>
		internal void SetMarqueeSpeed([In()] uint Value)
		{
			if ((FMarqueeSpeed != Value))
			{
				FMarqueeSpeed = Value;
				UpdateProgressBar();
			}	
		}

		public TLMDProgressBar(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{
			FMarquee = false;
			FMarqueeDelay = 60;
		}
	}

	/// <summary>
	/// Checkable expander button. Its caption follows ExpandedText when checked and CollapsedText
	/// otherwise, and its size follows the caption.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORTaskDialogTemplate")]	
	public class TLMDCollapseButton : TCustomControl
	{
		/// <summary>
		/// Gap in pixels between the glyph and the caption, used by both CalcNewSize and Paint.
		/// </summary>
		internal int FCaptionPadding;
		internal string FCollapsedText;
		internal string FExpandedText;
		[Browsable(false)]
		[TLMDString()]
		public string CollapsedText
		{
			[return: TLMDString()]get
			{
				string Result = default;
				Result = FCollapsedText;
				return Result;
			}

			[param: TLMDString()]set
			{
				SetCollapsedText(value);
			}
		}

		/// <summary>
		/// Changing the text alone does not change Caption; Caption picks it up only on the next
		/// SetChecked or Toggle.
		/// </summary>
		internal void SetCollapsedText([In()][TLMDString()] string Value)
		{
			FCollapsedText = Value;
			Invalidate();
		}

		[Browsable(false)]
		[TLMDString()]
		public string ExpandedText
		{
			[return: TLMDString()]get
			{
				string Result = default;
				Result = FExpandedText;
				return Result;
			}

			[param: TLMDString()]set
			{
				SetExpandedText(value);
			}
		}

		internal void SetExpandedText([In()][TLMDString()] string Value)
		{
			FExpandedText = Value;
			Invalidate();
		}

		[Browsable(false)]
		public bool Checked
		{
			get
			{
				bool Result = default;
				Result = FChecked;
				return Result;
			}

			set
			{
				SetChecked(value);
			}
		}

		internal bool FMouseAbove;
		internal bool FDown;
		protected internal bool MouseAbove
		{
			get
			{
				bool Result = default;
				Result = FMouseAbove;
				return Result;
			}
		}

		protected internal bool Down
		{
			get
			{
				bool Result = default;
				Result = FDown;
				return Result;
			}
		}

		internal TImageList FImages;
		internal bool FChecked;
		public override void Destroy()
		{
			// The image list is freed explicitly before the base teardown, and only on the first
			// call.
			if ((base.Disposed_ == false))
			{
				FImages.Clear();
				FImages.Free();
				base.Destroy();
				base.Disposed_ = true;
			}	
		}

		internal string FCaption;
		internal int FTextWidth;
		internal int FTextHeight;
		public TLMDCollapseButton(System.ComponentModel.Component AOwner)
		: base(AOwner)
		{
			// csCustomPaint together with PaintWindow makes the painting go through this control's
			// Canvas.
			ControlState = ControlState | TControlState.csCustomPaint;
			Height = 19;
			FCaptionPadding = 5;
			FImages = new TImageList(this);
			FImages.Width = 19;
			FImages.Height = 19;
			TBitmap Bmp = new TBitmap();
			try
			{
				// Split into 19x19 images; Paint selects indices 0 to 5.
				Bmp.LoadFromResourceName("LMDBMPCOL_BUTTON", "LMDBMPX", Assembly.GetExecutingAssembly(), null);
				FImages.AddMasked(Bmp, Borland.Vcl.Graphics.Unit.clNone);
			}
			finally
			{
				Bmp.Free();
			}
		}

		/// <summary>
		/// Measures the caption from an empty rectangle with DT_CALCRECT on the control's canvas.
		/// Width is glyph + padding + text, and height is the larger of glyph and text. For
		/// example, text 60x13 gives Width 19 + 5 + 60 = 84 and Height max(19, 13) = 19.
		/// </summary>
		public void CalcNewSize()
		{
			TRect R = default;
			R = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			ZALNETORGraphUtils.LMDDDrawText(Canvas.Handle, FCaption, FCaption?.Length ?? 0, ref R, Borland.Vcl.Units.Windows.DT_CALCRECT);
			FTextWidth = R.Right - R.Left;
			Width = FImages.Width + FCaptionPadding + FTextWidth;
			FTextHeight = R.Bottom - R.Top;
			Height = Borland.Vcl.Math.Unit.Max(FImages.Height, FTextHeight);
		}

		[TLMDString()]
		[Browsable(false)]
		public string Caption
		{
			[return: TLMDString()]get
			{
				string Result = default;
				Result = FCaption;
				return Result;
			}

			[param: TLMDString()]set
			{
				SetCaption(value);
			}
		}

		internal void SetCaption([In()][TLMDString()] string Value)
		{
			// Null and empty are equal here. A real change resizes first, so Repaint uses the new
			// bounds.
			if ((FCaption ?? string.Empty) != (Value ?? string.Empty))
			{
				FCaption = Value;
				CalcNewSize();
				Repaint();
			}	
		}

		protected internal override void Paint()
		{
			int iOffset = default;
			// Unchecked indices are 3 to 5: normal 3, hover 4, pressed 5. Checked subtracts 3,
			// which gives 0 to 2 for the expanded glyphs.
			if ((MouseAbove && !Down))
			{
				iOffset = 4;
			}
			else if (Down)
			{
				iOffset = 5;
			}
			else
			{
				iOffset = 3;
			}	
			if (Checked)
			{
				iOffset -= 3;
			}	
			Canvas.Brush.Style = TBrushStyle.bsSolid;
			Canvas.Brush.Color = Color;
			Canvas.FillRect(ClientRect);
			FImages.Draw(Canvas, 0, (Height - FImages.Height) / 2, iOffset, true);
			// Text begins at 19 + 5 = 24 and is centred vertically using the height stored by
			// CalcNewSize.
			TRect R = ClientRect;
			R.Left = R.Left + FImages.Width + FCaptionPadding;
			R.Top = (Height - FTextHeight) / 2;
			ZALNETORGraphUtils.LMDDDrawText(Canvas.Handle, FCaption, FCaption?.Length ?? 0, ref R, Borland.Vcl.Units.Windows.DT_LEFT);
		}

		protected internal override void PaintWindow([THandle()] IntPtr DC)
		{
			// The lock keeps the canvas handle from being swapped by another paint while this DC
			// is attached. The inner finally detaches the DC, so the canvas never holds a device
			// context after the paint message ends.
			Canvas.Lock();
			try
			{
				Canvas.Handle = DC;
				try
				{
					((Canvas as TControlCanvas)).UpdateTextFlags();
					Paint();
				}
				finally
				{
					Canvas.Handle = IntPtr.Zero;
				}
			}
			finally
			{
				Canvas.Unlock();
			}
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]public virtual void CMMouseEnter(ref TMessage Message)
		{
			base.CMMouseEnter(ref Message);
			FMouseAbove = true;
			Repaint();
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]public virtual void CMMouseLeave(ref TMessage Message)
		{
			base.CMMouseLeave(ref Message);
			FMouseAbove = false;
			Repaint();
		}

		/// <summary>
		/// Flips the state without repainting directly. The repaint comes from the Caption setter,
		/// which does nothing when the new text equals the current one.
		/// </summary>
		protected internal void Toggle()
		{
			FChecked = !FChecked;
			if (Checked)
			{
				Caption = ExpandedText;
			}
			else
			{
				Caption = CollapsedText;
			}	
		}

		/// <summary>
		/// Unlike Toggle, this repaints even when the caption text is unchanged.
		/// </summary>
		protected internal virtual void SetChecked(bool Value)
		{
			FChecked = Value;
			if (Checked)
			{
				Caption = ExpandedText;
			}
			else
			{
				Caption = CollapsedText;
			}	
			Repaint();
		}

		protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			base.MouseDown(Button, Shift, X, Y);
			FDown = true;
			Repaint();
		}

		protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			base.MouseUp(Button, Shift, X, Y);
			FDown = false;
			Repaint();
		}

		protected internal override void Click()
		{
			// Toggle runs before the base click, so OnClick handlers see the new Checked value and
			// Caption.
			Toggle();
			base.Click();
		}

		public new TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]get
			{
				TNotifyEvent Result = default;
				Result = base.OnClick;
				return Result;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]set
			{
				base.OnClick = value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]public new bool stored_OnClick()
		{
			bool Result = default;
			Result = base.stored_OnClick();
			return Result;
		}

		/// <summary>
		/// Recomputes the size from FCaption rather than the inherited Text.
		/// </summary>
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]public virtual void CMTextchanged(ref TMessage Message)
		{
			CalcNewSize();
		}
	}
}
