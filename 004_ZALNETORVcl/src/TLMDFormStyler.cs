/*
 * Paints a custom gradient title bar and caption on its owner form by intercepting the form's
 * window messages. The non-client activation and paint messages lead to PaintTitleBar. It borrows
 * the window DC and fills the bar with a horizontal gradient, or hands the bar to OnPaint in
 * owner-draw mode. It then draws FCaption in the font that Options selects, or passes it to
 * OnCaptionPaint. Setters store a value and repaint, while Init and RestoreState hide and restore
 * the form's own caption when fsUseFormCaption is clear. PaintTitleBar reads FWNDActive, which is
 * set on each activation message, and the Painting flag.
 */
namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.Units;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TUnitName("ZALNETOR.Vcl.ZALNETORFormStyler")]
    public class TLMDFormStyler : TLMDWndProcComponent
    {
        private const int WM_GETTEXT = 0x000D;
        private const int WM_GETTEXTLENGTH = 0x000E;
        private const int WM_NCPAINT = 0x0085;
        private const int WM_NCACTIVATE = 0x0086;

        /// <summary>
        /// Set once in the constructor. When it is true and fsCheckSystemGradient is on,
        /// PaintTitleBar draws nothing at colour depths above 8.
        /// </summary>
        internal bool FHideGradient;
        internal TAlignment FAlignment;
        internal TLMDColorCount FColors;
        internal TCanvas FCanvas;
        internal TFont FFont;
        internal TLMD3DCaption FFont3D;
        /// <summary>
        /// Tracks whether the owner's frame is active, as reported by the last WM_NCACTIVATE; it
        /// picks the gradient and font colours.
        /// </summary>
        internal bool FWNDActive;
        internal TLMDPaintMode FPaintMode;
        internal TLMDFormStyleOptions FOptions;
        internal bool FSmallCaption;
        internal TLMDPaintEvent FOnPaint;
        internal TLMDPaintEvent FOnCaptionPaint;
        /// <summary>
        /// Caption text that PaintTitleBar draws. With fsUseFormCaption set it is refreshed from
        /// the form on each paint; otherwise it holds the form's caption that Init took.
        /// </summary>
        internal string FCaption;
        /// <summary>
        /// Copy of the title-bar pixels left of the caption text area, grabbed when PaintTitleBar
        /// runs with CreateIcon true and redrawn on top of the gradient.
        /// </summary>
        internal TBitmap FIconBitmap;
        /// <summary>
        /// Re-entrancy guard: true only while PaintTitleBar holds the window DC, so a nested paint
        /// request returns at once.
        /// </summary>
        internal bool Painting;

        static TLMDFormStyler()
        {
            // Forces the static constructor of the companion unit class to run first, so its
            // members such as Alignments are ready before any instance paints.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFormStyler).TypeHandle);
        }

        public TLMDFormStyler(Component AOwner) : base(AOwner)
        {
            // Gradient hiding is preset on Windows 98, Windows 2000, or when XP themes are
            // available and the application is themed.
            this.FHideGradient = ZALNETORSysIn.LMDSIWindows98 || ZALNETORSysIn.LMDSIWindows2000 || (LMDXPStyles.XPThemesAvailable && LMDXPStyles.IsAppThemed());
            this.FFont = new TFont();
            this.FFont.OnChange = new TNotifyEvent(this.GetChange);
            this.FAlignment = TAlignment.taLeftJustify;
            this.FColors = TLMDColorCount.ccH32000;
            // FHandleMDI is a base-class field, turned on here by default.
            this.FHandleMDI = true;
            this.FOptions = TLMDFormStyleOptions.fsAdjustRect | TLMDFormStyleOptions.fsUseDefaultFont | TLMDFormStyleOptions.fsUseFormCaption | TLMDFormStyleOptions.fsCheckSystemGradient;
            this.FSmallCaption = false;
            this.FPaintMode = TLMDPaintMode.pcControl;
            this.FIconBitmap = new TBitmap();
            this.FFont3D = new TLMD3DCaption(null);
            // Both the font and the 3D caption settings report changes to GetChange, so editing
            // them repaints the bar.
            this.FFont3D.OnChange = new TNotifyEvent(this.GetChange);
            this.Painting = false;
            this.FCanvas = new TCanvas();
            // The canvas starts with no DC; PaintTitleBar attaches the window DC only for the
            // length of one paint.
            this.FCanvas.Handle = IntPtr.Zero;
            // At design time, a second styler of the same class on one owner raises
            // ELMDOneInstError, so the constructor fails.
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) && ZALNETORClass.ZALNETORCheckForSameClass(AOwner, this.ClassType(), false))
            {
                throw new ELMDOneInstError(this.GetType().Name, 0);
            }
        }

        public override void Destroy()
        {
            // Disposed_ makes a second Destroy call do nothing.
            if (!this.Disposed_)
            {
                // Change handlers are unhooked before the objects are freed, so freeing them
                // cannot call back into GetChange on a half-destroyed component.
                this.FFont.OnChange = null;
                this.FFont3D.OnChange = null;
                this.FCanvas.Handle = IntPtr.Zero;
                this.FCanvas.Free();
                this.FFont.Free();
                this.FFont3D.Free();
                this.FIconBitmap.Free();
                base.Destroy();
                this.Disposed_ = true;
            }
        }

        protected internal override void EnabledChanged()
        {
            // Only acts on Vista or later. Enabled without fsCheckSystemGradient turns desktop
            // composition off for this window. Being disabled, or having that option set, turns it
            // back on, but only if composition is globally on and not already on for the window.
            if (ZALNETORSysIn.LMDSIWindowsVistaUp)
            {
                if (this.Enabled && ((this.Options & TLMDFormStyleOptions.fsCheckSystemGradient) == 0x0))
                {
                    if (ZALNETORDwmApi.ZALNETORWndIsDwmEnabled(this.WndHandle))
                    {
                        ZALNETORDwmApi.ZALNETORWndDwmDisable(this.WndHandle);
                    }
                }
                else if ((ZALNETORDwmApi.ZALNETORDwmEnabled != 0) && !ZALNETORDwmApi.ZALNETORWndIsDwmEnabled(this.WndHandle))
                {
                    ZALNETORDwmApi.ZALNETORWndDwmEnable(this.WndHandle);
                }
            }
        }

        protected internal override void Init()
        {
            // A disabled styler skips hooking, leaving the form untouched.
            if (this.Enabled)
            {
                base.Init();
                // With fsUseFormCaption clear, the real caption moves into FCaption and the form
                // is left with a single space. Only the styler then draws text, and RestoreState
                // can put the caption back.
                if ((this.FOptions & TLMDFormStyleOptions.fsUseFormCaption) == 0x0)
                {
                    this.FCaption = this.WndOwner.Caption;
                    this.WndOwner.Caption = " ";
                }
                // While the form is still streaming in, painting is left for later, when the first
                // non-client paint message arrives.
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                {
                    this.PaintTitleBar(true);
                }
            }
        }

        protected internal override void GetChange(object Sender)
        {
            // Font changes repaint only if the styler paints and uses its own font; with
            // fsUseDefaultFont set, FFont does not affect the caption.
            if ((this.FPaintMode != TLMDPaintMode.pcNoPaint) && ((this.FOptions & TLMDFormStyleOptions.fsUseDefaultFont) == 0x0))
            {
                this.PaintTitleBar(false);
            }
        }

        protected internal override void RestoreState()
        {
            // Releases the cached icon pixels so the next PaintTitleBar(true) grabs them again.
            this.FIconBitmap.FreeImage();
            if ((this.FOptions & TLMDFormStyleOptions.fsUseFormCaption) == 0x0)
            {
                this.WndOwner.Caption = this.FCaption;
            }
            // Skipped while the component is being destroyed. Otherwise NCPaint makes the frame
            // redraw without the styler's drawing.
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0)
            {
                this.NCPaint();
            }
        }

        protected internal override void WndProc(ref TMessage Message)
        {
            // When the styler is disabled, not painting, or destroying, every message goes
            // straight to the previous window procedure.
            if (!this.Enabled || (this.PaintMode == TLMDPaintMode.pcNoPaint) || this.FDestroying)
            {
                CallPreviousWndProc(ref Message, this);
                return;
            }
            switch (Message.Msg)
            {
                case WM_GETTEXT:
                case WM_GETTEXTLENGTH:
                    // With fsUseFormCaption clear, text requests are answered here with a
                    // single-space text and a result of 1, and the previous procedure is not
                    // called.
                    if ((this.FOptions & TLMDFormStyleOptions.fsUseFormCaption) == 0)
                    {
                        TWMGetText getText = new TWMGetText(Message);
                        getText.TextMax = IntPtr.Zero;
                        getText.Text = " ";
                        getText.Result = (IntPtr) 1;
                    }
                    else
                    {
                        // Otherwise the result is zeroed first, then the previous procedure fills
                        // in the real text and length.
                        Message.Result = IntPtr.Zero;
                        CallPreviousWndProc(ref Message, this);
                    }
                    break;

                case WM_NCPAINT:
                    // The default frame is painted first, so the gradient and caption then cover
                    // it. Painting before this call would be overwritten.
                    CallPreviousWndProc(ref Message, this);
                    if (this.FWNDActive || ((this.FOptions & TLMDFormStyleOptions.fsInactiveGradient) != 0))
                    {
                        this.PaintTitleBar(true);
                    }
                    Message.Result = IntPtr.Zero;
                    break;

                case WM_NCACTIVATE:
                    TWMNCActivate activate = new TWMNCActivate(Message);
                    // The new active state is stored before the default handling and the repaint,
                    // so PaintTitleBar chooses the right colours for the new state.
                    this.FWNDActive = (int) activate.Active != 0;
                    CallPreviousWndProc(ref Message, this);
                    if (this.FWNDActive || ((this.FOptions & TLMDFormStyleOptions.fsInactiveGradient) != 0))
                    {
                        this.PaintTitleBar(false);
                    }
                    // Returns 1 whatever the previous procedure gave back.
                    Message.Result = (IntPtr) 1;
                    break;

                default:
                    CallPreviousWndProc(ref Message, this);
                    break;
            }
        }

        private static void CallPreviousWndProc(ref TMessage Message, TLMDFormStyler Self)
        {
            Self.CallPrevWndProc(ref Message);
        }

        /// <summary>
        /// Repaints the title bar at once without grabbing the icon again; it does nothing if the
        /// owner is not valid.
        /// </summary>
        public void ForceNCPaint()
        {
            if (this.ValidOwner())
            {
                this.PaintTitleBar(false);
            }
        }

        public void NCPaint()
        {
            if (this.ValidOwner())
            {
                // Sends WM_NCACTIVATE with an active flag of 1 to the owner form, letting the
                // whole frame be redrawn through the normal message path, whether or not the
                // styler is painting.
                this.WndOwner.Perform((uint) WM_NCACTIVATE, (IntPtr) 1, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Draws the whole title bar into the window DC. CreateIcon true also copies the icon area
        /// from the current frame into FIconBitmap before the gradient covers it, so callers pass
        /// true after the frame was repainted by the system.
        /// </summary>
        internal void PaintTitleBar(bool CreateIcon)
        {
            TCanvas canvas;
            TBitmap fIconBitmap;
            TColor color;
            ushort num3;
            TRect rect = default(TRect);
            TRect rect2 = default(TRect);
            tagNONCLIENTMETRICS ncm = default(tagNONCLIENTMETRICS);
            // Nothing is drawn at design time.
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
            {
                return;
            }
            // Skips painting when disabled or in pcNoPaint, for a minimized window when
            // NewStyleControls is off, and for a handle that is not a visible window or whose
            // owner handle is not allocated.
            if ((!this.Enabled || (this.FPaintMode == TLMDPaintMode.pcNoPaint)) || (((Windows.IsIconic(this.WndHandle) && !Borland.Vcl.Controls.Unit.NewStyleControls) || !Windows.IsWindow(this.WndHandle)) || (!Windows.IsWindowVisible(this.WndHandle) || !this.WndOwner.HandleAllocated())))
            {
                return;
            }
            // Also skips nested calls, and the hidden-gradient case on displays above 8 bits of
            // colour when fsCheckSystemGradient is set.
            if (this.Painting || ((this.FHideGradient && ((this.Options & TLMDFormStyleOptions.fsCheckSystemGradient) != 0)) && (ZALNETORSysIn.LMDSIColorDepth() > 8)))
            {
                return;
            }
            if ((this.FOptions & TLMDFormStyleOptions.fsUseFormCaption) != 0)
            {
                this.FCaption = this.WndOwner.Caption;
            }
            // The try block that follows ensures the DC is detached from FCanvas and released, and
            // Painting reset, even if a paint handler throws.
            IntPtr windowDC = Windows.GetWindowDC(this.WndHandle);
            try
            {
                this.Painting = true;
                canvas = this.FCanvas;
                this.FCanvas.Handle = windowDC;
                // Request flags for LMDNCCalcDrawingArea. Owner-draw with fsAdjustRect adds bit 2,
                // and a bsSingle border adds bit 0x20. The call rewrites flags, and the bits 4 and
                // 8 are tested on the result.
                ushort flags = 1;
                if ((this.FPaintMode == TLMDPaintMode.pcOwnerDraw) && ((this.FOptions & TLMDFormStyleOptions.fsAdjustRect) != 0))
                {
                    flags = (ushort) (flags | 2);
                }
                if (this.WndOwner.BorderStyle == TFormBorderStyle.bsSingle)
                {
                    flags = (ushort) (flags | 0x20);
                }
                // Fills rect with the bar area and rect2 with the caption text area, both in
                // window coordinates for the window DC.
                ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDNCCalcDrawingArea(this.WndHandle, ref rect, ref rect2, ref flags);
                this.FSmallCaption = (flags & 4) == 4;
                if (this.FPaintMode == TLMDPaintMode.pcOwnerDraw)
                {
                    if (this.FOnPaint != null)
                    {
                        // Clips drawing to rect while OnPaint runs. The finally clears the clip
                        // and deletes the region, so the caption step and later paints are not
                        // clipped.
                        IntPtr region = Windows.CreateRectRgnIndirect(ref rect);
                        try
                        {
                            Windows.SelectClipRgn(this.FCanvas.Handle, region);
                            this.FOnPaint(this, this.FCanvas, rect);
                        }
                        finally
                        {
                            Windows.SelectClipRgn(this.FCanvas.Handle, IntPtr.Zero);
                            Windows.DeleteObject(region);
                        }
                    }
                }
                else
                {
                    // When the result has bit 8 set, the area between the bar's left edge and the
                    // text area is treated as the icon.
                    if ((flags & 8) == 8)
                    {
                        if (CreateIcon)
                        {
                            fIconBitmap = this.FIconBitmap;
                            // For example, with rect Left 4, Top 4, Bottom 22 and rect2 Left 24,
                            // the bitmap becomes 20 wide and 18 high and copies the pixels at
                            // (4,4).
                            fIconBitmap.Height = rect.Bottom - rect.Top;
                            fIconBitmap.Width = rect2.Left - rect.Left;
                            fIconBitmap.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, fIconBitmap.Width, fIconBitmap.Height), this.FCanvas, Borland.Vcl.Types.Unit.Bounds(rect.Left, rect.Top, fIconBitmap.Width, fIconBitmap.Height));
                        }
                    }
                    // The gradient is painted when the frame is active, or when it is inactive and
                    // fsInactiveGradient is set; otherwise the frame keeps the system's drawing.
                    if (this.FWNDActive || (!this.FWNDActive && ((this.FOptions & TLMDFormStyleOptions.fsInactiveGradient) != 0)))
                    {
                        if (this.FWNDActive)
                        {
                            color = (TColor) (-16777214);
                        }
                        else
                        {
                            color = (TColor) (-16777213);
                        }
                        // A horizontal gradient from TColor 0 to the active or inactive system
                        // colour picked above, in FColors steps.
                        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORGradientPaint(this.FCanvas, rect, (TColor) 0, color, this.FColors, TLMDGradientStyle.gsHorizontal, 0, 0);
                        // The saved icon pixels are drawn back at the same spot, but only with
                        // NewStyleControls; without it the icon is not redrawn.
                        if (((flags & 8) == 8) && Borland.Vcl.Controls.Unit.NewStyleControls)
                        {
                            fIconBitmap = this.FIconBitmap;
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(this.FCanvas, TRect.Bounds(rect.Left, rect.Top, fIconBitmap.Width, fIconBitmap.Height), this.FIconBitmap, 0x40, fIconBitmap.TransparentColor);
                        }
                    }
                }
                // With fsUseDefaultFont the caption uses a bold system font sized to the text
                // area. Without NewStyleControls this is a stock object; with them it is the
                // system caption font, small or normal according to bit 4 of the flags.
                if ((this.FOptions & TLMDFormStyleOptions.fsUseDefaultFont) != 0)
                {
                    canvas.Font.Style = TFontStyles.fsBold;
                    if (!Borland.Vcl.Controls.Unit.NewStyleControls)
                    {
                        Windows.SelectObject(canvas.Handle, Windows.GetStockObject(13));
                        canvas.Font.Height = rect2.Bottom - rect2.Top;
                    }
                    else
                    {
                        canvas.Font.Assign(this.FFont);
                        // cbSize must hold the structure size before the SystemParametersInfo call
                        // fills ncm, whose caption font records are read next.
                        ncm.cbSize = (uint) Marshal.SizeOf(typeof(tagNONCLIENTMETRICS));
                        ZALNETOR.Vcl.Units.ZALNETORFormStyler.SystemParametersInfo(0x29, 0, ref ncm, 0);
                        if ((flags & 4) == 4)
                        {
                            // Assigning the new handle makes the canvas font own it, rather than
                            // leaving it to be deleted here.
                            canvas.Font.Handle = Windows.CreateFontIndirect(ref ncm.lfSmCaptionFont);
                        }
                        else
                        {
                            canvas.Font.Handle = Windows.CreateFontIndirect(ref ncm.lfCaptionFont);
                        }
                        // The bold style is then applied to the system caption font just created.
                        canvas.Font.Style = TFontStyles.fsBold;
                    }
                }
                else
                {
                    // Without fsUseDefaultFont, FFont is used exactly as set, including its
                    // colour.
                    canvas.Font.Assign(this.FFont);
                }
                canvas.Brush.Style = TBrushStyle.bsClear;
                if (!this.FWNDActive)
                {
                    // An inactive frame always uses this fixed system colour for the text,
                    // whatever the font settings.
                    canvas.Font.Color = (TColor) (-16777197);
                }
                else if (((this.FOptions & TLMDFormStyleOptions.fsUseDefaultFont) != 0) || ((this.FOptions & TLMDFormStyleOptions.fsUseFontColor) == 0))
                {
                    // If this system colour resolves to black, the text would vanish on a dark
                    // gradient, so white is used instead.
                    if (Borland.Vcl.Graphics.Unit.ColorToRGB((TColor) 0) != Borland.Vcl.Graphics.Unit.ColorToRGB((TColor) (-16777207)))
                    {
                        canvas.Font.Color = (TColor) (-16777207);
                    }
                    else
                    {
                        canvas.Font.Color = (TColor) 0xffffff;
                    }
                }
                // With fsDrawCaptionEvent, or in owner-draw mode, the text is left to
                // OnCaptionPaint, clipped to rect2. If no handler is assigned, no caption text is
                // drawn at all.
                if (((this.FOptions & TLMDFormStyleOptions.fsDrawCaptionEvent) != 0) || (this.FPaintMode == TLMDPaintMode.pcOwnerDraw))
                {
                    if (this.FOnCaptionPaint != null)
                    {
                        IntPtr rgn = Windows.CreateRectRgnIndirect(ref rect2);
                        try
                        {
                            Windows.SelectClipRgn(this.FCanvas.Handle, rgn);
                            this.FOnCaptionPaint(this, this.FCanvas, rect2);
                        }
                        finally
                        {
                            Windows.SelectClipRgn(this.FCanvas.Handle, IntPtr.Zero);
                            Windows.DeleteObject(rgn);
                        }
                    }
                }
                else
                {
                    // Text is drawn while active, and while inactive only if the styler owns the
                    // caption or fsInactiveGradient is set. Otherwise, with fsUseFormCaption, an
                    // inactive frame keeps the text the system drew.
                    if ((this.FWNDActive || ((this.FOptions & TLMDFormStyleOptions.fsUseFormCaption) == 0)) || ((this.FOptions & TLMDFormStyleOptions.fsInactiveGradient) != 0))
                    {
                        // Fixed DrawText format bits combined with the Alignments entry indexed by
                        // the ordinal of FAlignment.
                        num3 = (ushort) (0x824 | ZALNETOR.Vcl.Units.ZALNETORFormStyler.Alignments[(int)this.FAlignment]);
                        if ((this.FOptions & TLMDFormStyleOptions.fsUseDefaultFont) != 0)
                        {
                            // A null FCaption is passed with length 0, so nothing is drawn instead
                            // of failing.
                            Windows.DrawText(canvas.Handle, ZALNETOR.Vcl.Units.ZALNETORProcs.int_Ref(this.FCaption), (this.FCaption != null) ? this.FCaption.Length : 0, ref rect2, num3);
                        }
                        else
                        {
                            // The custom-font path draws with the 3D caption settings and a shadow
                            // style.
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(this.FCanvas, this.FCaption, this.FFont3D, rect2, (int) num3, TLMDDrawTextStyles.txsShadow, IntPtr.Zero);
                        }
                    }
                }
            }
            finally
            {
                // Detaching the DC before releasing it keeps FCanvas from holding a handle that is
                // no longer valid.
                this.FCanvas.Handle = IntPtr.Zero;
                Windows.ReleaseDC(this.WndHandle, windowDC);
                this.Painting = false;
            }
        }

        internal void SetAlignment(TAlignment aValue)
        {
            // Setting the same alignment again does not repaint.
            if (aValue != this.FAlignment)
            {
                this.FAlignment = aValue;
                if (this.FPaintMode != TLMDPaintMode.pcNoPaint)
                {
                    this.PaintTitleBar(false);
                }
            }
        }

        internal void SetCaption([In] string aValue)
        {
            // Null and empty compare as equal, so switching between them neither stores nor
            // repaints.
            if (string.CompareOrdinal(aValue ?? string.Empty, this.FCaption ?? string.Empty) != 0)
            {
                this.FCaption = aValue;
                if (this.FPaintMode != TLMDPaintMode.pcNoPaint)
                {
                    this.PaintTitleBar(false);
                }
            }
        }

        internal void SetColors(TLMDColorCount aValue)
        {
            if (aValue != this.FColors)
            {
                this.FColors = aValue;
                // Unlike the other setters, the colour count repaints only in pcControl mode,
                // since owner-draw mode never paints the gradient.
                if (this.FPaintMode == TLMDPaintMode.pcControl)
                {
                    this.PaintTitleBar(false);
                }
            }
        }

        internal void SetFont(TFont aValue)
        {
            // Copies into the owned font instead of keeping aValue. Its OnChange then reaches
            // GetChange for the repaint.
            this.FFont.Assign(aValue);
        }

        internal void SetFont3D(TLMD3DCaption aValue)
        {
            // Copies into the owned 3D settings; their OnChange handler triggers the repaint.
            this.FFont3D.Assign(aValue);
        }

        internal void SetOptions(TLMDFormStyleOptions aValue)
        {
            if (aValue != this.FOptions)
            {
                this.FOptions = aValue;
                // Outside loading, reading and destroying, Enabled is flipped twice. This runs a
                // full unhook and rehook, so the caption swap, the composition state and the
                // painting all follow the new options.
                if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0)
                {
                    this.Enabled = !this.Enabled;
                    this.Enabled = !this.Enabled;
                }
                else if (this.FPaintMode == TLMDPaintMode.pcNoPaint)
                {
                    this.NCPaint();
                }
                else
                {
                    this.PaintTitleBar(true);
                }
            }
        }

        internal void SetPaintMode(TLMDPaintMode aValue)
        {
            if (aValue != this.FPaintMode)
            {
                this.FPaintMode = aValue;
                // Switching to pcNoPaint lets the system redraw the plain frame. Any other mode
                // repaints and grabs the icon again.
                if (this.FPaintMode == TLMDPaintMode.pcNoPaint)
                {
                    this.NCPaint();
                }
                else
                {
                    this.PaintTitleBar(true);
                }
            }
        }

        [SpecialName]
        [return: TLMDAboutVar]
        public string get_About()
        {
            return base.About;
        }

        [SpecialName]
        public void set_About([TLMDAboutVar] string Value)
        {
            base.About = Value;
        }

        public bool stored_About()
        {
            return base.stored_About();
        }

        /// <summary>
        /// Synchronized locks on this instance for each call, so handler reads and writes do not
        /// overlap across threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDPaintEvent get_OnPaint()
        {
            return this.FOnPaint;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPaint(TLMDPaintEvent Value)
        {
            this.FOnPaint = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDPaintEvent get_OnCaptionPaint()
        {
            return this.FOnCaptionPaint;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCaptionPaint(TLMDPaintEvent Value)
        {
            this.FOnCaptionPaint = Value;
        }

        [Browsable(false)]
        public bool CaptionActive
        {
            get
            {
                return this.FWNDActive;
            }
        }


        [Browsable(true), DefaultValue((short)0)]
        public TAlignment Alignment
        {
            get
            {
                return this.FAlignment;
            }
            set
            {
                this.SetAlignment(value);
            }
        }

        [Browsable(false)]
        public string Caption
        {
            get
            {
                return this.FCaption;
            }
            [param: In]
            set
            {
                this.SetCaption(value);
            }
        }

        [Browsable(true), DefaultValue((short)32)]
        public TLMDColorCount Colors
        {
            get
            {
                return this.FColors;
            }
            set
            {
                this.SetColors(value);
            }
        }

        /// <summary>
        /// Hides the base Enabled only to add the design attributes; reading and writing go
        /// straight to the base property.
        /// </summary>
        [DefaultValue((short)(-1)), Browsable(true)]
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

        [Browsable(true)]
        public TFont Font
        {
            get
            {
                return this.FFont;
            }
            set
            {
                this.SetFont(value);
            }
        }

        [Browsable(true)]
        public TLMD3DCaption Font3D
        {
            get
            {
                return this.FFont3D;
            }
            set
            {
                this.SetFont3D(value);
            }
        }

        [DefaultValue((short)1), Browsable(true)]
        public TLMDPaintMode PaintMode
        {
            get
            {
                return this.FPaintMode;
            }
            set
            {
                this.SetPaintMode(value);
            }
        }

        [Browsable(true), DefaultValue((short)99)]
        public TLMDFormStyleOptions Options
        {
            get
            {
                return this.FOptions;
            }
            set
            {
                this.SetOptions(value);
            }
        }

        /// <summary>
        /// Reports whether the last paint found a small caption; it is updated only when
        /// PaintTitleBar gets as far as measuring the bar.
        /// </summary>
        [Browsable(false)]
        public bool SmallCaption
        {
            get
            {
                return this.FSmallCaption;
            }
        }

        public event TLMDPaintEvent OnCaptionPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Only one handler is kept: adding replaces the existing one instead of combining
                // with it.
                this.set_OnCaptionPaint(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing clears the handler only if it is the same delegate; removing any other
                // value changes nothing.
                if (this.FOnCaptionPaint == value)
                {
                    this.set_OnCaptionPaint(null);
                }
            }
        }

        public event TLMDPaintEvent OnPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Single handler: a new add replaces the previous OnPaint handler.
                this.set_OnPaint(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing clears OnPaint only when the stored handler equals the one given.
                if (this.FOnPaint == value)
                {
                    this.set_OnPaint(null);
                }
            }
        }
    }
}
