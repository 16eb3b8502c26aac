/*
 * Abstract base for a panel-based button control that paints a glyph and caption and keeps its
 * size, focus mark and pressed state current. Property setters store a field and then call
 * GetChange, which reruns CorrectBounds and, unless FUpdating is set, paints through Paint,
 * PaintToControl and the subclass's DrawItem. DrawItem serves two purposes: CorrectBounds calls it
 * without drawing to measure the content, and PaintToControl calls it to draw onto a canvas. Mouse
 * and focus handlers keep FDown current and redraw the glyph. TLMDButtonActionLink keeps Checked
 * in step with an attached TCustomAction, setting the client's FClicksDisabled while it does so;
 * WndProc sets the same flag while it moves focus.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.ActnList;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Base button class provides abstract support for ZALNETOR-WinControl
	/// functionality.
	/// </summary> 
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonControl")]
	public abstract class TLMDButtonControl : TLMDCustomPanel, ILMDFaceControllerEditable, ILMDFaceControllerPressable
	{
#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 171

        /// <summary>
        /// Message numbers matched by the MessageMethod attributes and by WndProc; the CM_ values
        /// are offsets from CM_BASE, so CM_FONTCHANGED is 0xB000 + 14 = 0xB00E.
        /// </summary>
        private const int WM_SIZE = 0x0005;
        private const int WM_SETFOCUS = 0x0007;
        private const int WM_KILLFOCUS = 0x0008;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private const int CM_BASE = 0xB000;
        private const int CM_ENABLEDCHANGED = CM_BASE + 12;
        private const int CM_FONTCHANGED = CM_BASE + 14;
        private const int CM_TEXTCHANGED = CM_BASE + 18;
        /// <summary>
        /// WndProc drops this message while FClicksDisabled is true.
        /// </summary>
        private const int CM_WINDOWHASCHANGED = 0xBD11;
        /// <summary>
        /// CreateParams removes both of these class styles from the window class, and WMSize
        /// repaints explicitly instead.
        /// </summary>
        private const uint CS_VREDRAW = 0x0001;
        private const uint CS_HREDRAW = 0x0002;

        /// <summary>
        /// The control owns this layout object. The constructor wires its OnChange to GetChange;
        /// CorrectBounds and Destroy detach that handler for a while.
        /// </summary>
        internal TLMDGlyphTextLayout FAlignment;
        /// <summary>
        /// Backs DownGlyph and is the value HasDown returns.
        /// </summary>
        internal bool FDownCtrlState;
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; fcGetPressed reports it.
        /// </summary>
        internal bool FDown;
        internal bool FSaveRes;
        internal bool FAutoSize;
        internal bool FUseBitmap;
        /// <summary>
        /// True only while WndProc moves focus or the action link assigns Checked; the finally
        /// block in the link clears it even if the setter throws.
        /// </summary>
        internal bool FClicksDisabled;
        internal bool FGlyphFlat;
        internal TLMD3DCaption FFont3D;
        internal TLMDGlyphTextFocusStyle FFocusStyle;
        internal TColor FFocusColor;
        internal bool FUseFocusColor;
        internal TNotifyEvent FOnChange;
        internal bool FReadOnly;
        internal bool FMultiLine;

        protected internal TBitmap FGlyph;
        protected internal Int32 FInternal;
        protected internal byte FGlyphSize;
        /// <summary>
        /// RemoveGlyph resets this to 0 whether or not a glyph existed.
        /// </summary>
        protected internal Int32 FGlyphHeight;
        protected internal TColor FTransparentColor;
        /// <summary>
        /// While true, GetChange still corrects the bounds but skips painting; UpDateNow sets it.
        /// </summary>
        protected internal bool FUpdating;
        protected internal bool FGlyphTransparent;
        /// <summary>
        /// GetFocusRect chooses one of these rectangles according to FocusStyle.
        /// </summary>
        protected internal TLMDWhereRect FItemPositions;

        protected internal abstract void DrawFace(TCanvas aCanvas, [In] String aString, TLMD3DCaption Effects, TRect aDest, TCanvas srcCanvas, ref TRect srcRect, TCanvas aMaskCanvas, TColor TransColor, TLMDGlyphTextLayout aLayout, bool MultiLine, bool Accel, bool Transparent, TLMDDrawTextStyles ExtFlags, Int32 flags);

        /// <summary>
        /// CorrectBounds calls this with toDraw false and uses the Right and Bottom of the returned
        /// rectangle as the new width and height. PaintToControl calls it with toDraw true to
        /// paint.
        /// </summary>
        protected internal abstract TRect DrawItem(TCanvas target, bool toDraw, byte flag);

        /// <summary>
        /// Called with no canvas from the mouse enter, exit, down and up handlers to redraw only
        /// the glyph.
        /// </summary>
        protected internal abstract void DrawGlyph([Optional] [DefaultParameterValue(null)] TCanvas Target);

        /// <summary>
        /// Checked needs streaming only when no action link exists or the link does not mirror the
        /// action's Checked value; stored_Checked returns this result.
        /// </summary>
        internal bool IsCheckedStored()
        {
            var result = (this.ActionLink == null) || ((this.ActionLink as TLMDButtonActionLink).IsCheckedLinked() == false);
            return result;
        }
        
        internal void SetAlignment(TLMDGlyphTextLayout aValue)
        {
            FAlignment.Assign(aValue);
        }

        /// <summary>
        /// Index selects the flag: 0 is AutoSize, 1 is GlyphTransparent, 2 is GlyphFlat. Other
        /// indexes do nothing, and every branch acts only when the value really changes.
        /// </summary>
        internal void SetBool(Int32 index, bool aValue)
        {
            switch (index)
            {
                case 0:
                    if (aValue != FAutoSize)
                    {
                        FAutoSize = aValue;
                        CorrectBounds();
                    }
                    break;
                case 1:
                    if (aValue != FGlyphTransparent)
                    {
                        FGlyphTransparent = aValue;
                        Invalidate();
                    }
                    break;
                case 2:
                    if (aValue != FGlyphFlat)
                    {
                        FGlyphFlat = aValue;
                        // The glyph is rebuilt and the control refreshed only when IMLEmpty() is
                        // true; otherwise only the flag is stored.
                        if (this.IMLEmpty()) 
                        { 
                            CreateGlyph();
                            GetChange(null);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The repaint happens only while the control has focus; otherwise the new style is used on
        /// the next paint. SetFocusColor and SetUseFocusColor follow the same rule.
        /// </summary>
        internal void SetFocusStyle(TLMDGlyphTextFocusStyle aValue)
        {
            if (aValue != FFocusStyle)
            {
                FFocusStyle = aValue;
                if (this.Focused())
                {
                    GetChange(null);
                }
            }
        }

        internal void SetFocusColor(TColor aValue)
        {
            if (aValue != FFocusColor)
            {
                FFocusColor = aValue;
                if (this.Focused())
                {
                    GetChange(null);
                }
            }
        }

        internal void SetGlyphSize(byte aValue)
        {
            if (aValue != FGlyphSize)
            {
                FGlyphSize = aValue;
                // Like GlyphFlat, the new size rebuilds the internal glyph only when IMLEmpty() is
                // true.
                if (this.IMLEmpty())
                {
                    CreateGlyph();
                    GetChange(null);
                }
            }
        }

        internal void SetUseFocusColor(bool aValue)
        {
            if (aValue != FUseFocusColor)
            {
                FUseFocusColor = aValue;
                if (this.Focused())
                {
                    GetChange(null);
                }
            }
        }

        internal void SetFont3D(TLMD3DCaption aValue)
        {
            // Copies the settings into the owned FFont3D instance, so the caller keeps ownership
            // of aValue.
            FFont3D.Assign(aValue);
        }

        ///<summary>
        /// Multiline changes the possibility to perform more than one line at the
        /// description
        /// <example>
        /// For ZALNETORButton: Multiline = true enable the possibility of drawing more than 
        /// one line of text on the button.
        /// For ZALNETORCheckBox: Multiline = true enable the possibility for the checkbox to
        /// draw more than a line
        /// </example>
        /// </summary>
        internal void SetMultiline([In] bool Value)
        {
            if (Value != FMultiLine)
            {
                FMultiLine = Value;
                GetChange(null);
            }
        }

        internal void SetTransparentColor(TColor aValue)
        {
            if (aValue != FTransparentColor)
            {
                FTransparentColor = aValue;
                GetChange(null);
            }
        }

        // Message things

        [MessageMethod(WM_SETFOCUS)]
        public virtual void WMSetFocus(ref TWMSetFocus Message)
        {
            // Default focus handling runs first; Invalidate then schedules a repaint so the focus
            // mark appears. WMKillFocus removes the mark in the same way.
            this.WMSETFOCUS(ref Message);
            Invalidate();
        }

        [MessageMethod(WM_KILLFOCUS)]
        public virtual void WMKillFocus(ref TWMKillFocus Message)
        {
            this.WMKILLFOCUS(ref Message);
            Invalidate();
        }

        [MessageMethod(CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
            base.CMEnabledChanged(ref Message);
            Invalidate();
        }

        [MessageMethod(CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            base.CMFontChanged(ref Message);
            GetChange(null);
        }

        [MessageMethod(CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref TMessage Message)
        {
            base.CMTextChanged(ref Message);
            // DoTxtChange does nothing here; subclasses can override it to react to caption
            // changes before the repaint.
            DoTxtChange(this);
            Invalidate();
        }

        [MessageMethod(WM_SIZE)]
        public virtual void WMSize(ref TWMSize Message)
        {
            base.WMSize(ref Message);
            // Because CreateParams removed the redraw-on-resize class styles, the control paints
            // immediately after the default size handling.
            this.Paint();
        }

        // Interface function
        protected internal virtual bool fcGetModified()
        {
            var result = (false);
            return result;
        }
        /// <summary>
        /// Each explicit interface member forwards to a protected virtual method, so subclasses
        /// change the face-controller answers by overriding those methods.
        /// </summary>
        bool ILMDFaceControllerEditable.fcGetModified() { return fcGetModified(); }

        protected internal virtual bool fcGetReadOnly()
        {
            var result = (ReadOnly);
            return result;
        }
        bool ILMDFaceControllerEditable.fcGetReadOnly() { return fcGetReadOnly(); }

        protected internal virtual bool fcGetInvalidData()
        {
            var result = (false);
            return result;
        }
        bool ILMDFaceControllerEditable.fcGetInvalidData() { return fcGetInvalidData(); }

        protected internal virtual bool fcGetPressed()
        {
            var result = (FDown);
            return result;
        }
        bool ILMDFaceControllerPressable.fcGetPressed() { return fcGetPressed(); }

        // Component functions
        protected internal override void RestoreBorderFront()
        {
        }

        protected internal override void RestoreBorderBack()
        {
        }

        protected internal override void WndProc(ref TMessage Message)
        {
            switch (Message.Msg)
            {
                case WM_LBUTTONDOWN:
                case WM_LBUTTONDBLCLK:
                    // A left click or double-click at run time on an unfocused control first takes
                    // focus, with FClicksDisabled set for the duration of SetFocus.
                    if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) && (!Focused()))
                    {
                        FClicksDisabled = true;
                        if (HandleAllocated())
                        {
                            Windows.SetFocus(Handle);
                        }
                        FClicksDisabled = false;
                        // If focus could not be obtained, the mouse message goes no further, so
                        // the control receives no press or click.
                        if (!Focused())
                        { 
                            return;
                        }
                    }
                    break;
                // Dropped during the focus change above and while the action link sets Checked.
                case CM_WINDOWHASCHANGED:
                    if (FClicksDisabled)
                    {
                        return;
                    }
                    break;
            }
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

        protected internal override void ActionChange(object Sender, bool CheckDefaults)
        {
            base.ActionChange(Sender, CheckDefaults);
            if (Sender is  TCustomAction)
            {
                TCustomAction act = Sender as TCustomAction;
                // The action's Checked is copied unless defaults are being checked and the control
                // is already checked. For example, with CheckDefaults true and Checked true the
                // control keeps its value; with CheckDefaults false it always takes the action's
                // value.
                if (!CheckDefaults || !this.Checked)
                {
                    this.Checked = act.Checked;
                }
            }
        }

        protected internal override TControlActionLink.__n4f31168109e193225ace31bf GetActionLinkClass()
        {
            return TLMDButtonActionLink.cq.tv;
        }

        protected internal virtual void DoTxtChange(object Sender)
        {
        }

        protected internal virtual bool CanModify()
        {
            return (!FReadOnly);
        }

        protected internal virtual bool HasDown()
        {
            return FDownCtrlState;
        }

        protected internal virtual void CorrectBounds()
        {
            // Acts only when AutoSize is on and the component is not loading; Loaded calls this
            // again after streaming finishes.
            if (FAutoSize && ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0))
            {
                // Detaching the handler keeps the temporary alignment change from calling
                // GetChange, which would call CorrectBounds again.
                FAlignment.OnChange = null;

                TLMDAlignment save;
                save = FAlignment.Alignment;
                FAlignment.Alignment = TLMDAlignment.LMDtaLeftJustify;
                TRect r = DrawItem(Canvas, false, 0);
                // The position stays the same and the size comes from the measured content: a
                // measured rectangle of (0,0,80,20) sets the control to 80 by 20.
                SetBounds(Left, Top, r.Right, r.Bottom);
                FAlignment.Alignment = save;

                FAlignment.OnChange = GetChange;
            }
        }

        protected internal override void CreateParams(ref TCreateParams Params)
        {
            base.CreateParams(ref Params);
            // Clearing bits 0x0001 and 0x0002 stops Windows from invalidating the whole window on
            // each horizontal or vertical resize.
            Params.WindowClass.style = Params.WindowClass.style & ~((uint)(CS_HREDRAW | CS_VREDRAW));
        }

        protected internal override void DoThemeChanged()
        {
            // Clean the glyph image - we will refresh the image when required
            this.RemoveGlyph();
            Invalidate();
        }

        protected internal TRect GetFocusRect()
        {
            // Any focus style other than text or image uses the complete item rectangle.
            var result = (FItemPositions.CompleteRect);
            switch (FocusStyle)
            {
                case TLMDGlyphTextFocusStyle.LMDgfsText:
                    result = FItemPositions.TextRect;
                    break;
                case TLMDGlyphTextFocusStyle.LMDgfsImage:
                    result = FItemPositions.GlyphRect;
                    break;
            }
            return result;
        }

        protected internal override bool ControlSupportsXP()
        {
            var result = (true);
            return result;
        }

        protected internal virtual void CreateGlyph()
        {
            // Frees the old bitmap and creates an empty one, which CreateStandardGlyph may then
            // fill; the base version leaves it empty.
            this.RemoveGlyph();
            FGlyph = new TBitmap();
            this.CreateStandardGlyph();
        }

        protected internal void RemoveGlyph()
        {
            if (FGlyph != null)
            {
                // FreeAndNil takes an object by reference, so the bitmap goes through an object
                // local and FGlyph ends up null.
                Object t = FGlyph;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref t);
                FGlyph = t as TBitmap;
            }
            FGlyphHeight = 0;
        }

        protected internal void DrawFocus(TCanvas target, TRect aRect)
        {
            // With a focus colour, a one-pixel dotted rectangle is drawn with a clear brush so the
            // inside stays untouched, and the pen is set back to solid afterwards. Without one,
            // the canvas's standard focus rectangle is used.
            if (FUseFocusColor)
            {
                target.Brush.Style = TBrushStyle.bsClear;
		        target.Pen.Style  = TPenStyle.psDot;
                target.Pen.Width = 1;
                target.Pen.Color = FFocusColor;
		        target.Rectangle(aRect.Left,aRect.Top, aRect.Right, aRect.Bottom);
		        target.Pen.Style = TPenStyle.psSolid;
            }
            else
            {
                target.DrawFocusRect(aRect);
            }
        }

        protected internal override void DoExit()
        {
            base.DoExit();
            // Repaints on exit so the focus mark is removed.
            this.Paint();
        }

        protected internal override void MouseEnter()
        {
            base.MouseEnter();
            // Only flat controls at run time redraw the glyph on hover, and only when they are
            // unfocused or XP styling is on; MouseExit follows the same rule.
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) && (Flat))
            {
                if ((!Focused() || UseXP))
                {
                    this.DrawGlyph();
                }
            }
        }

        protected internal override void MouseExit()
        {
            base.MouseExit();
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) && (Flat))
            {
                if ((!Focused() || UseXP))
                {
                    this.DrawGlyph();
                }
            }
        }

        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, Int32 X, Int32 Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            // FDown is set after the inherited handling, so fcGetPressed reports true from this
            // point until MouseUp.
            FDown = true;
            if (UseXP)
            {
                this.DrawGlyph();
            }
        }

        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, Int32 X, Int32 Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            FDown = false;
            if (UseXP)
            {
                this.DrawGlyph();
            }
        }

        protected internal override void GetChange(object Sender)
        {
            // Does nothing while loading, so streamed property values cause no resize or paint
            // until Loaded.
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
            {
                CorrectBounds();
                if (!FUpdating)
                {
                    this.Paint();
                }
            }
        }

        protected internal override IntPtr GetPalette()
        {
            // Returns zero unless an image list is in use; otherwise the palette comes from the
            // image at ListIndex.
            IntPtr result = IntPtr.Zero;
            if (!this.IMLEmpty())
            {
                result = ZALNETORCont.LMDIMLPalette(this.ImageList, ListIndex);
            }
            return result;
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            // The canvas font is synced first, because CorrectBounds measures text with Canvas.
            Canvas.Font = this.Font;
            this.CorrectBounds();
        }

        protected internal override void Paint()
        {
            // Painting needs a visible control with a window handle; otherwise the call returns
            // without drawing.
            if (Showing && HandleAllocated())
        	{
                this.PaintToControl(0);
        	}
        }

        /// <summary>
        /// Goes through the virtual GetChecked and SetChecked; in this base class Checked always
        /// reads false and assignments are ignored.
        /// </summary>
        protected internal bool Checked { get { return this.GetChecked(); } set { this.SetChecked(value); } }

        protected internal new bool stored_Checked()
        {
            var result = (this.IsCheckedStored());
            return result;
        }
        
        /// <summary>
        /// Setters go through the change-checking methods above; UseBitmap, SaveRes and Down set
        /// their fields directly, with no repaint.
        /// </summary>
        protected internal bool AutoSize { get { return FAutoSize; } set {SetBool(0, value);}}
        protected internal TLMDGlyphTextFocusStyle FocusStyle { get { return FFocusStyle; } set {SetFocusStyle(value);}}
        protected internal TColor FocusColor { get { return FFocusColor; } set {SetFocusColor(value);}}
        protected internal bool GlyphTransparent { get { return FGlyphTransparent; } set {SetBool(1, value);}}
        protected internal TColor GlyphTransparentColor { get { return FTransparentColor; } set {SetTransparentColor(value);}}
        protected internal bool UseBitmap { get { return FUseBitmap; }  set { FUseBitmap = value; }}
        protected internal bool UseFocusColor { get { return FUseFocusColor; } set {SetUseFocusColor(value);}}
        protected internal bool ClicksDisabled { get { return FClicksDisabled; } }
        protected internal bool SaveRes { get { return FSaveRes; }  set { FSaveRes = value; }}
        protected internal bool Down { get { return FDown; }  set { FDown = value; }}
        protected internal bool MultiLine { get { return FMultiLine; } [param: In] set {SetMultiline(value);}}

        public TLMDButtonControl(System.ComponentModel.Component aOwner)
            : base(aOwner)
        {
            // Adds csSetCaption and removes csAcceptsControls and csDoubleClicks, so the control
            // holds no child controls and handles no double-clicks.
            ControlStyle = (ControlStyle | TControlStyle.csSetCaption) & ~(TControlStyle.csAcceptsControls | TControlStyle.csDoubleClicks);
            // The default colour, IME mode and 105 by 17 size are set inside an update block,
            // which closes before the layout objects exist.
            this.BeginUpdate();
            ParentColor = true;
            this.ImeMode = TImeMode.imDisable;
            Width = 105;
            Height = 17;
            this.EndUpdate(false);
            FFont3D = new TLMD3DCaption(null);
            // Both owned objects report changes to GetChange, so editing Font3D or Alignment
            // resizes and repaints the control.
            FFont3D.OnChange = GetChange;
            FAlignment = new TLMDGlyphTextLayout(null);
            FAlignment.Spacing = 4;
            FAlignment.OnChange = GetChange;
            FTransparentColor = TColor.clOlive;
            FFocusStyle = TLMDGlyphTextFocusStyle.LMDgfsText;
            FFocusColor = TColor.clGray;
            FUseFocusColor = false;
            FUpdating = false;
            FSaveRes = true;
            FDown = false;
            FDownCtrlState = false;
            FMultiLine = true;
        }

        public override void Destroy()
        {
            // Disposed_ makes a second call do nothing. The handlers are detached before each Free
            // so that freeing cannot call back into GetChange.
            if (!Disposed_)
            { 
                FAlignment.OnChange = null;
                FAlignment.Free();

                FFont3D.OnChange = null;
                FFont3D.Free();

                this.RemoveGlyph();

                base.Destroy();

                Disposed_ = true;
            }
        }

        public void PaintToControl(byte flag)
        {
            // An off-screen bitmap is used when UseBitmap is on and the control is either not
            // using XP styles or opaque; otherwise drawing goes straight to Canvas.
            if (FUseBitmap && (!UseXP || !IsNotOpaque()))
            {
                 TBitmap b = new TBitmap();
                 try
                 {
                     b.Width = Width;
                     b.Height = Height;

                     // The background comes from BackDrawArea when CheckOptimized() is true;
                     // otherwise the bitmap is filled with Color.
                     if (this.CheckOptimized())
                     {
                         BackDrawArea(b.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height), Borland.Vcl.Types.Unit.Point(0, 0), 0);
                     }
                     else
                     {
                         b.Canvas.Brush.Color = Color;
                         b.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height));
                     }
                     DrawItem(b.Canvas, true, flag);
                     // The finished bitmap is copied to the control at (0,0) in one step, and the
                     // finally block frees it even if drawing throws.
                     Canvas.Draw(0, 0, b);
                 }
                 finally
                 {
                     b.Free();
                 }
            }
            else
            {
                // On the direct path the background is filled unless XP styling is on and the
                // control is not opaque. For example, with UseXP true and IsNotOpaque() true,
                // DrawItem draws over whatever lies beneath.
                if (!UseXP || !IsNotOpaque())
                {
                    FillControl();
                }
                DrawItem(Canvas, true, flag);
            }
        }

        public void UpDateNow(bool enabled)
        {
            // Passing true stops GetChange from painting, though bounds are still corrected;
            // passing false does not repaint by itself.
            this.FUpdating = enabled;
        }

        [Browsable(false)]
        public byte GlyphSize { get { return FGlyphSize; }  set { SetGlyphSize(value); }}

        [Browsable(false)]
        public bool GlyphFlat { get { return FGlyphFlat; }  set { SetBool(2, value); }}

        [Browsable(false)]
        public TLMDGlyphTextLayout Alignment { get { return FAlignment; } set {SetAlignment(value);}}

        [Browsable(false)]
        public new bool Flat { get { return base.Flat; }  set { base.Flat = value; }}

        [SpecialName]
        public new TFont get_Font() { return base.Font; }

        [SpecialName]
        public new void set_Font(TFont Value) { base.Font = Value; }
       
        public new bool stored_Font() { return base.stored_Font(); } 
       
        [Browsable(false)]
        public TLMD3DCaption Font3D { get { return FFont3D; } set {SetFont3D(value);}}

        [Browsable(false)]
        public new bool Transparent { get { return base.Transparent; }  set { base.Transparent = value; }}

        [SpecialName]
        public new TCustomImageList get_ImageList() { return base.ImageList; }

        [SpecialName]
        public new void set_ImageList(TCustomImageList aValue) { base.ImageList = aValue; }
       
        public new bool stored_ImageList() { return base.stored_ImageList(); } 
       
        [Browsable(false)]
        public new int ImageIndex { get { return base.ImageIndex; }  set { base.ImageIndex = value; }}
        
        [Browsable(false)]
        public new Int32 ListIndex { get { return base.ListIndex; } set { base.ListIndex = value; } }

        [Browsable(false)]
        public new bool ReadOnly { get { return FReadOnly; } set { FReadOnly = value; } }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnClick() { return base.OnClick; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnClick(TNotifyEvent Value) { base.OnClick = Value; }
       
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new bool stored_OnClick() { return base.stored_OnClick(); } 

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnChange() { return FOnChange; } 

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnChange(TNotifyEvent Value) { FOnChange = Value; }
       
        /// <summary>
        /// FOnChange holds a single handler, so adding one replaces any earlier one.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnChange { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnChange(value); } remove { } }

        /// <summary>
        ///   <para>Supports the VCL-XP styles.</para>
        /// </summary>
        /// 
        [Browsable(true)]
        [DefaultValue((Int16)(-1))]
        public new bool CtlXP { get { return base.CtlXP; }  set { base.CtlXP = value; }}
        
        [SpecialName]
        public new string get_Caption() { return base.Caption; }

        [SpecialName]
        public new void set_Caption([In] string Value) { base.Caption = Value; }
       
        public new bool stored_Caption() { return base.stored_Caption(); } 

        /// <summary>
        ///   <para>Returns/sets whether the down state is supported.</para>
        /// </summary>
        /// 
        [Browsable(true)]
        [DefaultValue((Int16)0)]
        public bool DownGlyph { get { return FDownCtrlState; } set { FDownCtrlState = value; } }

        [DefaultValue((Int16)(-1))]
        [Browsable(true)]
        public new bool ParentColor { get { return base.ParentColor; }  set { base.ParentColor = value; }}

        [DefaultValue((Int16)(-1))]
        [Browsable(true)]
        public new bool ParentBackground { get { return base.ParentBackground; }  set { base.ParentBackground = value; }}
       
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TContextPopupEvent get_OnContextPopup() { return base.OnContextPopup; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnContextPopup(TContextPopupEvent Value) { base.OnContextPopup = Value; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseActivateEvent get_OnMouseActivate() { return base.OnMouseActivate; }
       
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseActivate(TMouseActivateEvent Value) { base.OnMouseActivate = Value; }

#pragma warning restore 649
#pragma warning restore 169
#pragma warning restore 171
    }


    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonControl")]
    public class TLMDButtonActionLink : TWinControlActionLink
    {
        /// <summary>
        /// Set by AssignClient only when the client is a TLMDButtonControl.
        /// </summary>
        protected internal TLMDButtonControl FClient;

        protected internal override void AssignClient(object aClient)
        {
            base.AssignClient(aClient);
            if (aClient is TLMDButtonControl)
            {
                FClient = (TLMDButtonControl)aClient;
            }
        }

        protected internal override bool IsCheckedLinked()
        {
            // Linked only when the inherited test passes and the client's Checked already equals
            // the action's Checked.
            var result = (base.IsCheckedLinked()) && (FClient.Checked == ((TCustomAction)Action).Checked);
            return result;
        }

        protected internal override void SetChecked(bool aValue)
        {
            // The value is pushed to the client only while the link holds. FClicksDisabled stays
            // set for the assignment so that WndProc drops CM_WINDOWHASCHANGED during it.
            if (IsCheckedLinked())
            {
                FClient.FClicksDisabled = true;
                try
                {
                    FClient.Checked = aValue;
                }
                finally
                {
                    FClient.FClicksDisabled = false;
                }
            }
        }

        public TLMDButtonActionLink(object AClient)
            : base(AClient)
        { }
    }
}
