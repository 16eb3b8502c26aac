/*
 * Draws a glyph-and-caption control and keeps its size, focus look and checked state in step with
 * its properties, window messages and a linked action. Many property setters, and the OnChange
 * notifiers of FAlignment and FFont3D, lead to GetChange. Once loading is over, GetChange runs
 * CorrectBounds and then Paint, unless FUpdating is set. Paint hands off to PaintToControl, which
 * paints the background and then calls the descendant's DrawItem, either directly on the canvas or
 * through an off-screen bitmap. FClicksDisabled is shared with TLMDButtonActionLink and WndProc to
 * hold back one message code while focus or Checked is being changed from code.
 */
using System;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.intfZALNETORFaceControllerPressable;
using ZALNETOR.Vcl.intfZALNETORFaceControllerEditable;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORButtonControl
{
	public abstract partial class TLMDButtonControl : ZALNETOR.Vcl.ZALNETORCustomPanel.TLMDCustomPanel, ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable, ZALNETOR.Vcl.intfZALNETORFaceControllerPressable.ILMDFaceControllerPressable
	{
		/// <summary>
		/// This layout object is created in the constructor and freed in Destroy. Its OnChange
		/// points at GetChange, except while CorrectBounds is measuring.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout FAlignment;
		/// <summary>
		/// Backs DownGlyph and is the value that HasDown reports.
		/// </summary>
		internal bool FDownCtrlState;
		/// <summary>
		/// Set to true in MouseDown and back to false in MouseUp. fcGetPressed reports this value.
		/// </summary>
		internal bool FDown;
		internal bool FSaveRes;
		internal bool FAutoSize;
		internal bool FUseBitmap;
		/// <summary>
		/// While this is true, WndProc returns early for code 0xBD11 instead of passing it on. It
		/// is raised around SetFocus in WndProc and around Checked writes made by the action link.
		/// </summary>
		internal bool FClicksDisabled;
		internal bool FGlyphFlat;
		internal ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption FFont3D;
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDGlyphTextFocusStyle FFocusStyle;
		internal Borland.Vcl.Graphics.TColor FFocusColor;
		internal bool FUseFocusColor;
		internal Borland.Vcl.Classes.TNotifyEvent FOnChange;
		internal bool FReadOnly;
		internal bool FMultiLine;
		/// <summary>
		/// Owned bitmap. It is null until CreateGlyph runs, and null again after RemoveGlyph.
		/// </summary>
		protected internal Borland.Vcl.Graphics.TBitmap FGlyph;
		protected internal int FInternal;
		protected internal byte FGlyphSize;
		protected internal int FGlyphHeight;
		protected internal Borland.Vcl.Graphics.TColor FTransparentColor;
		/// <summary>
		/// Set through UpDateNow. While true, GetChange still corrects the bounds but skips Paint.
		/// </summary>
		protected internal bool FUpdating;
		protected internal bool FGlyphTransparent;
		protected internal ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDWhereRect FItemPositions;
		protected internal abstract void DrawFace(Borland.Vcl.Graphics.TCanvas aCanvas, [System.Runtime.InteropServices.In] string aString, ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Effects, Borland.Vcl.Types.TRect aDest, Borland.Vcl.Graphics.TCanvas srcCanvas, ref Borland.Vcl.Types.TRect srcRect, Borland.Vcl.Graphics.TCanvas aMaskCanvas, Borland.Vcl.Graphics.TColor TransColor, ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout aLayout, bool MultiLine, bool Accel, bool Transparent, ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles ExtFlags, int flags);
		/// <summary>
		/// With toDraw false this is used only to measure. CorrectBounds takes the returned
		/// rectangle's Right and Bottom as the new width and height.
		/// </summary>
		protected internal abstract Borland.Vcl.Types.TRect DrawItem(Borland.Vcl.Graphics.TCanvas target, bool toDraw, byte flag);
		protected internal abstract void DrawGlyph([System.Runtime.InteropServices.DefaultParameterValue(null)] Borland.Vcl.Graphics.TCanvas Target);
		/// <summary>
		/// Checked is streamed unless an action link exists and reports it as linked, in which case
		/// the action supplies the value. The cast relies on GetActionLinkClass producing
		/// TLMDButtonActionLink links.
		/// </summary>
		internal bool IsCheckedStored()
		{
			return !(((object)base.ActionLink != (object)null) && (((TLMDButtonActionLink)base.ActionLink).IsCheckedLinked()));
		}
		internal void SetAlignment(ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout aValue)
		{
			FAlignment.Assign(aValue);
		}
		/// <summary>
		/// The index picks which flag changes. 0 is AutoSize, which resizes at once. 1 is
		/// GlyphTransparent, which invalidates. 2 is GlyphFlat, which rebuilds and repaints the
		/// glyph only when IMLEmpty() is true. An unchanged value, or any other index, does
		/// nothing.
		/// </summary>
		internal void SetBool(int index, bool aValue)
		{
			switch (index)
			{
				case 0:
				{
					if (aValue != FAutoSize)
					{
						FAutoSize = aValue;
						CorrectBounds();
					}
					else
					{
					};
				}
				break;
				case 1:
				{
					if (aValue != FGlyphTransparent)
					{
						FGlyphTransparent = aValue;
						Invalidate();
					}
					else
					{
					};
				}
				break;
				case 2:
				{
					if (aValue != FGlyphFlat)
					{
						FGlyphFlat = aValue;
						if (IMLEmpty())
						{
							CreateGlyph();
							GetChange(null);
						};
					};
				}
				break;
			};
		}
		internal void SetFocusStyle(ZALNETOR.Vcl.ZALNETORGraph.TLMDGlyphTextFocusStyle aValue)
		{
			// The focus style only shows while the control has focus, so an unfocused control
			// skips the repaint. SetFocusColor and SetUseFocusColor follow the same rule.
			if (aValue != FFocusStyle)
			{
				FFocusStyle = aValue;
				if (Focused())
					GetChange(null);
			};
		}
		internal void SetFocusColor(Borland.Vcl.Graphics.TColor aValue)
		{
			if (aValue != FFocusColor)
			{
				FFocusColor = aValue;
				if (Focused())
					GetChange(null);
			};
		}
		internal void SetGlyphSize(byte aValue)
		{
			// The glyph is rebuilt and repainted only when IMLEmpty() is true. Otherwise only the
			// stored size changes.
			if (aValue != FGlyphSize)
			{
				FGlyphSize = aValue;
				if (IMLEmpty())
				{
					CreateGlyph();
					GetChange(null);
				};
			};
		}
		internal void SetUseFocusColor(bool aValue)
		{
			if (aValue != FUseFocusColor)
			{
				FUseFocusColor = aValue;
				if (Focused())
					GetChange(null);
			};
		}
		internal void SetFont3D(ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption aValue)
		{
			FFont3D.Assign(aValue);
		}
		internal void SetMultiline([System.Runtime.InteropServices.In] bool Value)
		{
			if (Value != FMultiLine)
			{
				FMultiLine = Value;
				GetChange(null);
			};
		}
		internal void SetTransparentColor(Borland.Vcl.Graphics.TColor aValue)
		{
			if (aValue != FTransparentColor)
			{
				FTransparentColor = aValue;
				GetChange(null);
			};
		}
		[Borland.Delphi.System.MessageMethod((short)0x7)]
		public virtual void WMSetFocus(ref Borland.Vcl.Messages.TWMSetFocus Message)
		{
			// Invalidates after the base handler so the control is redrawn with or without the
			// focused look. WMKillFocus does the same.
			base.WMSETFOCUS(ref Message);
			Invalidate();
		}
		[Borland.Delphi.System.MessageMethod((short)0x8)]
		public virtual void WMKillFocus(ref Borland.Vcl.Messages.TWMKillFocus Message)
		{
			base.WMKILLFOCUS(ref Message);
			Invalidate();
		}
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
		public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Message)
		{
			base.CMEnabledChanged(ref Message);
			Invalidate();
		}
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
		public virtual void CMFontChanged(ref Borland.Vcl.Messages.TMessage Message)
		{
			base.CMFontChanged(ref Message);
			GetChange(null);
		}
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
		public virtual void CMTextChanged(ref Borland.Vcl.Messages.TMessage Message)
		{
			// New text can change the measured size. So the DoTxtChange hook runs first, then
			// CorrectBounds resizes the control if AutoSize is on, and then the control is
			// invalidated.
			base.CMTextChanged(ref Message);
			DoTxtChange(this);
			CorrectBounds();
			Invalidate();
		}
		[Borland.Delphi.System.MessageMethod((short)0x5)]
		public virtual void WMSize(ref Borland.Vcl.Messages.TWMSize Message)
		{
			base.WMSize(ref Message);
			// Paints at once rather than invalidating. Paint does nothing unless the control is
			// showing and has a handle.
			Paint();
		}
		/// <summary>
		/// The explicit interface methods below forward to these virtual ones, so descendants
		/// change the face-controller answers by overriding them. Here the control is never
		/// modified or invalid, read-only follows ReadOnly, and pressed follows FDown.
		/// </summary>
		protected internal virtual bool fcGetModified()
		{
			return false;
		}
		bool ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable.fcGetModified()
		{
			return fcGetModified();
		}
		protected internal virtual bool fcGetReadOnly()
		{
			return ReadOnly;
		}
		bool ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable.fcGetReadOnly()
		{
			return fcGetReadOnly();
		}
		protected internal virtual bool fcGetInvalidData()
		{
			return false;
		}
		bool ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.ILMDFaceControllerEditable.fcGetInvalidData()
		{
			return fcGetInvalidData();
		}
		protected internal virtual bool fcGetPressed()
		{
			return FDown;
		}
		bool ZALNETOR.Vcl.intfZALNETORFaceControllerPressable.ILMDFaceControllerPressable.fcGetPressed()
		{
			return fcGetPressed();
		}
		/// <summary>
		/// Both border-restore hooks are overridden as empty, so nothing is restored for this
		/// control.
		/// </summary>
		protected internal override void RestoreBorderFront()
		{
		}
		protected internal override void RestoreBorderBack()
		{
		}
		/// <summary>
		/// Filters some messages before the base handler sees them. Any code not handled in the
		/// switch always reaches base.WndProc.
		/// </summary>
		protected internal override void WndProc(ref Borland.Vcl.Messages.TMessage Message)
		{
			switch ((uint)Message.Msg)
			{
				case 513:
				case 515:
				{
					// At run time, a press on an unfocused control first tries to take focus.
					// FClicksDisabled is raised around SetFocus so that code 0xBD11, if it arrives
					// during the focus change, is dropped.
					if (((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csDesigning) == 0) && (!Focused()))
					{
						FClicksDisabled = true;
						if (HandleAllocated())
							Borland.Vcl.Windows.Unit.SetFocus((uint)Handle);
						FClicksDisabled = false;
						// If focus did not arrive, the message is swallowed and never reaches the
						// base handler.
						if (!Focused())
							return;
					}
					else
					{
					};
				}
				break;
				case 0xBD11:
				{
					// Dropped only while FClicksDisabled is set; otherwise it passes through as
					// usual.
					if (FClicksDisabled)
						return;
				}
				break;
			};
			base.WndProc(ref Message);
		}
		protected internal virtual void CreateStandardGlyph()
		{
		}
		protected internal virtual bool GetChecked()
		{
			return false;
		}
		protected internal virtual void SetChecked(bool aValue)
		{
		}
		/// <summary>
		/// Copies the action's Checked unless defaults are being checked and the control is already
		/// checked. For example, with CheckDefaults true and Checked true, the control keeps true
		/// even if the action says false.
		/// </summary>
		protected internal override void ActionChange(object Sender, bool CheckDefaults)
		{
			base.ActionChange(Sender, CheckDefaults);
			if (Sender is Borland.Vcl.ActnList.TCustomAction)
			{
				Borland.Vcl.ActnList.TCustomAction Source = Sender as Borland.Vcl.ActnList.TCustomAction;
				if ((!CheckDefaults) || (!Checked))
					Checked = Source.Checked;
			};
		}
		[return: Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Controls.TControlActionLinkClass))]
		protected internal override Borland.Vcl.Controls.TControlActionLink.__n4f31168109e193225ace31bf GetActionLinkClass()
		{
			// Makes the control create TLMDButtonActionLink links, which IsCheckedStored depends
			// on when it casts ActionLink.
			return TLMDButtonActionLink.ButtonActionLinkFactory.ButtonActionLinkPrototype;
		}
		protected internal virtual void DoTxtChange(object Sender)
		{
		}
		/// <summary>
		/// Writes are allowed exactly when ReadOnly is off.
		/// </summary>
		protected internal virtual bool CanModify()
		{
			return !FReadOnly;
		}
		protected internal virtual bool HasDown()
		{
			return FDownCtrlState;
		}
		/// <summary>
		/// Sizes the control to its content when AutoSize is on and the control is not loading. The
		/// layout's OnChange is detached first, so the temporary switch to agTopLeft does not call
		/// GetChange and re-enter this method. The content is then measured with DrawItem(toDraw
		/// false). The saved alignment is restored, and GetChange is attached again in every case.
		/// Left and Top stay where they are.
		/// </summary>
		protected internal virtual void CorrectBounds()
		{
			if ((FAutoSize) && ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == 0))
			{
				FAlignment.set_OnChange(null);
				ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment WS = FAlignment.Alignment;
				FAlignment.Alignment = ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agTopLeft;
				Borland.Vcl.Types.TRect Area = DrawItem(Canvas, false, 0);
				SetBounds(Left, Top, Area.Right, Area.Bottom);
				FAlignment.Alignment = WS;
				FAlignment.set_OnChange(new Borland.Vcl.Classes.TNotifyEvent(GetChange));
			};
		}
		protected internal override void CreateParams(ref Borland.Vcl.Controls.TCreateParams Params)
		{
			base.CreateParams(ref Params);
			ref Borland.Vcl.Windows.tagWNDCLASS info = ref Params.WindowClass;
			// Clears the two lowest window-class style bits, which are Win32's CS_VREDRAW and
			// CS_HREDRAW, so a resize does not by itself redraw the whole window.
			info.style = info.style & (~(uint)(3));
		}
		protected internal override void DoThemeChanged()
		{
			// Drops the cached glyph so that the old theme's image is not kept, then invalidates.
			RemoveGlyph();
			Invalidate();
		}
		protected internal Borland.Vcl.Types.TRect GetFocusRect()
		{
			// Starts from CompleteRect. fcText narrows it to TextRect and fcGlyph to GlyphRect;
			// any other style keeps the complete rectangle.
			Borland.Vcl.Types.TRect Result = FItemPositions.CompleteRect;
			switch (FocusStyle)
			{
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDGlyphTextFocusStyle.fcText:
				{
					Result = FItemPositions.TextRect;
				}
				break;
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDGlyphTextFocusStyle.fcGlyph:
				{
					Result = FItemPositions.GlyphRect;
				}
				break;
			};
			return Result;
		}
		protected internal override bool ControlSupportsXP()
		{
			return true;
		}
		protected internal virtual void CreateGlyph()
		{
			// The order matters: the old bitmap is freed, a fresh empty one is created, and then
			// CreateStandardGlyph (empty here) can draw into it.
			RemoveGlyph();
			FGlyph = new Borland.Vcl.Graphics.TBitmap();
			CreateStandardGlyph();
		}
		protected internal void RemoveGlyph()
		{
			if (FGlyph != null)
			{
				// FreeAndNil takes an object by reference, so the bitmap goes through a temporary.
				// FGlyph ends up null, and FGlyphHeight is reset even when there was no glyph.
				object _Object = FGlyph;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref _Object);
				FGlyph = _Object as Borland.Vcl.Graphics.TBitmap;
			};
			FGlyphHeight = 0;
		}
		protected internal void DrawFocus(Borland.Vcl.Graphics.TCanvas target, Borland.Vcl.Types.TRect aRect)
		{
			// With UseFocusColor set, draws a one-pixel dotted rectangle in FocusColor with a
			// clear brush, then sets the pen back to solid. Otherwise it uses the canvas's
			// standard focus rectangle.
			if (FUseFocusColor)
			{
				target.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
				target.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psDot;
				target.Pen.Width = 1;
				target.Pen.Color = FFocusColor;
				target.Rectangle(aRect.Left, aRect.Top, aRect.Right, aRect.Bottom);
				target.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psSolid;
			}
			else
			{
				target.DrawFocusRect(aRect);
			};
		}
		protected internal override void DoExit()
		{
			// Repaints on exit so the focus look disappears straight away.
			base.DoExit();
			Paint();
		}
		protected internal override void MouseEnter()
		{
			base.MouseEnter();
			// At run time on a flat control, the glyph is redrawn on hover when the control is
			// unfocused or UseXP is on. MouseExit follows the same rule.
			if (((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csDesigning) == 0) && (Flat))
				if ((!Focused()) || (UseXP))
					DrawGlyph(null);
		}
		protected internal override void MouseExit()
		{
			base.MouseExit();
			if (((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csDesigning) == 0) && (Flat))
				if ((!Focused()) || (UseXP))
					DrawGlyph(null);
		}
		protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			base.MouseDown(Button, Shift, X, Y);
			// FDown feeds fcGetPressed. Under UseXP the glyph is redrawn at once to show the
			// pressed state, and MouseUp undoes it.
			FDown = true;
			if (UseXP)
				DrawGlyph(null);
		}
		protected internal override void MouseUp(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			base.MouseUp(Button, Shift, X, Y);
			FDown = false;
			if (UseXP)
				DrawGlyph(null);
		}
		protected internal override void GetChange(object Sender)
		{
			// Changes during loading are ignored here; Loaded corrects the bounds once instead.
			// FUpdating holds back only the repaint, not the bounds correction.
			if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == 0)
			{
				CorrectBounds();
				if (!FUpdating)
					Paint();
			};
		}
		[return: Borland.Vcl.Windows.HPALETTE]
		protected internal override uint GetPalette()
		{
			// Stays 0 when IMLEmpty() is true; otherwise the palette comes from the image list
			// entry at ListIndex.
			uint Result = 0;
			if (!IMLEmpty())
				Result = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLPalette(get_ImageList(), ListIndex);
			return Result;
		}
		protected internal override void Loaded()
		{
			base.Loaded();
			// The font is given to the canvas before CorrectBounds, so the first measurement after
			// loading uses the loaded font.
			Canvas.Font = Font;
			CorrectBounds();
		}
		protected internal override void Paint()
		{
			// Paints only with a showing window handle, always passing flag 0.
			if ((Showing) && (HandleAllocated()))
				PaintToControl(0);
		}
		/// <summary>
		/// The base GetChecked always returns false and SetChecked does nothing, so Checked has an
		/// effect only in descendants that override them.
		/// </summary>
		protected internal bool Checked
		{
			get
			{
				return GetChecked();
			}
			set
			{
				SetChecked(value);
			}
		}
		protected internal bool stored_Checked()
		{
			return IsCheckedStored();
		}
		protected internal bool AutoSize
		{
			get
			{
				return FAutoSize;
			}
			set
			{
				SetBool(0, value);
			}
		}
		protected internal ZALNETOR.Vcl.ZALNETORGraph.TLMDGlyphTextFocusStyle FocusStyle
		{
			get
			{
				return FFocusStyle;
			}
			set
			{
				SetFocusStyle(value);
			}
		}
		protected internal Borland.Vcl.Graphics.TColor FocusColor
		{
			get
			{
				return FFocusColor;
			}
			set
			{
				SetFocusColor(value);
			}
		}
		protected internal bool GlyphTransparent
		{
			get
			{
				return FGlyphTransparent;
			}
			set
			{
				SetBool(1, value);
			}
		}
		protected internal Borland.Vcl.Graphics.TColor GlyphTransparentColor
		{
			get
			{
				return FTransparentColor;
			}
			set
			{
				SetTransparentColor(value);
			}
		}
		protected internal bool UseBitmap
		{
			get
			{
				return FUseBitmap;
			}
			set
			{
				FUseBitmap = value;
			}
		}
		protected internal bool UseFocusColor
		{
			get
			{
				return FUseFocusColor;
			}
			set
			{
				SetUseFocusColor(value);
			}
		}
		/// <summary>
		/// Read-only view of the flag that WndProc and the action link use.
		/// </summary>
		protected internal bool ClicksDisabled
		{
			get
			{
				return FClicksDisabled;
			}
		}
		protected internal bool SaveRes
		{
			get
			{
				return FSaveRes;
			}
			set
			{
				FSaveRes = value;
			}
		}
		protected internal bool Down
		{
			get
			{
				return FDown;
			}
			set
			{
				FDown = value;
			}
		}
		protected internal bool MultiLine
		{
			get
			{
				return FMultiLine;
			}
			set
			{
				SetMultiline(value);
			}
		}
		public TLMDButtonControl(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			// Adds csSetCaption and removes csAcceptsControls and csDoubleClicks, so the control
			// holds no child controls and gets no double-click style.
			ControlStyle = (ControlStyle | Borland.Vcl.Controls.TControlStyle.csSetCaption) & (~(Borland.Vcl.Controls.TControlStyle.csAcceptsControls | Borland.Vcl.Controls.TControlStyle.csDoubleClicks));
			// The size and colour defaults are set inside an update bracket. FFont3D and
			// FAlignment are created after it, with their OnChange wired to GetChange, and nothing
			// reads them before that.
			BeginUpdate();
			ParentColor = true;
			ImeMode = Borland.Vcl.Controls.TImeMode.imDisable;
			Width = 105;
			Height = 17;
			EndUpdate(false);
			FFont3D = new ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption(null);
			FFont3D.set_OnChange(new Borland.Vcl.Classes.TNotifyEvent(GetChange));
			FAlignment = new ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout(null);
			FAlignment.Spacing = 4;
			FAlignment.set_OnChange(new Borland.Vcl.Classes.TNotifyEvent(GetChange));
			FTransparentColor = (Borland.Vcl.Graphics.TColor)(0x008080);
			FFocusStyle = ZALNETOR.Vcl.ZALNETORGraph.TLMDGlyphTextFocusStyle.fcText;
			FFocusColor = (Borland.Vcl.Graphics.TColor)(0x808080);
			FUseFocusColor = false;
			FUpdating = false;
			FSaveRes = true;
			FDown = false;
			FDownCtrlState = false;
			FMultiLine = true;
		}
		/// <summary>
		/// The Disposed_ guard makes a repeat call do nothing. The OnChange handlers are detached
		/// before each owned object is freed, so freeing it cannot call GetChange on a control that
		/// is being torn down.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				FAlignment.set_OnChange(null);
				FAlignment.Free();
				FFont3D.set_OnChange(null);
				FFont3D.Free();
				RemoveGlyph();
				base.Destroy();
				Disposed_ = true;
			};
		}
		public void PaintToControl(byte flag)
		{
			// The off-screen path runs when UseBitmap is on, and either UseXP is off or
			// IsNotOpaque() is false. It paints the background into a bitmap the size of the
			// control, using BackDrawArea when CheckOptimized() holds and a Color fill otherwise.
			// It then draws the item into the bitmap and copies it to the canvas at 0,0 in one
			// step.
			if (FUseBitmap)
				if ((!UseXP) || (!IsNotOpaque()))
				{
					Borland.Vcl.Graphics.TBitmap Buffer = new Borland.Vcl.Graphics.TBitmap();
					try
					{
						Buffer.Width = Width;
						Buffer.Height = Height;
						if (this.CheckOptimized())
							BackDrawArea(Buffer.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height), Borland.Vcl.Types.Unit.Point(0, 0), 0);
						else
						{
							Buffer.Canvas.Brush.Color = Color;
							Buffer.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height));
						};
						DrawItem(Buffer.Canvas, true, flag);
						Canvas.Draw(0, 0, Buffer);
					}
					finally
					{
						Buffer.Free();
					}
					return;
				};
			// This is the direct path, also reached when UseBitmap is on but UseXP is on and
			// IsNotOpaque() is true. The background fill is skipped under the same condition, and
			// the item is drawn straight onto the canvas.
			if ((!UseXP) || (!IsNotOpaque()))
				this.FillControl();
			DrawItem(Canvas, true, flag);
		}
		/// <summary>
		/// Pass true before a batch of changes to hold back repaints from GetChange, and false
		/// afterwards. This method does not repaint by itself.
		/// </summary>
		public void UpDateNow(bool enabled)
		{
			FUpdating = enabled;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public byte GlyphSize
		{
			get
			{
				return FGlyphSize;
			}
			set
			{
				SetGlyphSize(value);
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool GlyphFlat
		{
			get
			{
				return FGlyphFlat;
			}
			set
			{
				SetBool(2, value);
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout Alignment
		{
			get
			{
				return FAlignment;
			}
			set
			{
				SetAlignment(value);
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool Flat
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
		public Borland.Vcl.Graphics.TFont get_Font()
		{
			return base.Font;
		}
		public void set_Font(Borland.Vcl.Graphics.TFont Value)
		{
			base.Font = Value;
		}
		public bool stored_Font()
		{
			return base.stored_Font();
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Font3D
		{
			get
			{
				return FFont3D;
			}
			set
			{
				SetFont3D(value);
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool Transparent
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
		public Borland.Vcl.ImgList.TCustomImageList get_ImageList()
		{
			return base.get_ImageList();
		}
		public void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			base.set_ImageList(aValue);
		}
		public bool stored_ImageList()
		{
			return base.stored_ImageList();
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public int ImageIndex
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
		[System.ComponentModel.BrowsableAttribute(false)]
		public int ListIndex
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
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool ReadOnly
		{
			get
			{
				return FReadOnly;
			}
			set
			{
				FReadOnly = value;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnClick()
		{
			return base.OnClick;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnClick = Value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public bool stored_OnClick()
		{
			return base.stored_OnClick();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnChange = Value;
		}
		/// <summary>
		/// Holds at most one handler. Add replaces any existing one, and remove clears it only if
		/// the given handler is the stored one.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public event Borland.Vcl.Classes.TNotifyEvent OnChange
		{
			add
			{
				set_OnChange(value);
			}
			remove
			{
				if (get_OnChange() == value)
					set_OnChange(null);
			}
		}
		[System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)(-1))]
		public bool CtlXP
		{
			get
			{
				return base.CtlXP;
			}
			set
			{
				base.CtlXP = value;
			}
		}
		[return: Borland.Vcl.Controls.TCaption]
		public string get_Caption()
		{
			return base.Caption;
		}
		public void set_Caption([System.Runtime.InteropServices.In][Borland.Vcl.Controls.TCaption] string Value)
		{
			base.Caption = Value;
		}
		public bool stored_Caption()
		{
			return base.stored_Caption();
		}
		/// <summary>
		/// Stored in FDownCtrlState, which HasDown returns.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)0)]
		public bool DownGlyph
		{
			get
			{
				return FDownCtrlState;
			}
			set
			{
				FDownCtrlState = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)(-1))]
		public bool ParentColor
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
		[System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)(-1))]
		public bool ParentBackground
		{
			get
			{
				return base.ParentBackground;
			}
			set
			{
				base.ParentBackground = value;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup()
		{
			return base.OnContextPopup;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}
	}
}
