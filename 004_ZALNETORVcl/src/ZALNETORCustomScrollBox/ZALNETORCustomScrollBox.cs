/*
 * Adds a beveled, optionally transparent and theme-aware frame and background to a VCL scroll box.
 * TLMDScrollBoxBevel holds the frame settings, and changes to it come back through GetChange,
 * which rebuilds the window or repaints the frame. Window messages drive everything. WM_NCCALCSIZE
 * reserves room for the frame, WM_NCPAINT draws it through the shared FCanvas, and scroll, move
 * and erase messages repaint a background bitmap when the box is transparent. With SaveResources
 * on, child TLMDResWinControl windows scrolled out of the client area give up their handles, and
 * those scrolled back in get new ones.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomScrollBox
{
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.ActiveX;
    using Borland.Vcl.Classes;
    using Borland.Vcl.CommCtrl;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.intfZALNETORBackGround;
    using ZALNETOR.Vcl.ZALNETORBevel;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORObject;
    using ZALNETOR.Vcl.ZALNETORResWinControl;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.LMDXPStyles;
    using ZALNETOR.Vcl.LMDXPThemeManager;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Bevel settings object for the scroll box; it starts in Windows mode so the frame comes from
    /// window styles, not from custom painting.
    /// </summary>
    public class TLMDScrollBoxBevel : TLMDBevel
    {
        /// <summary>
        /// The Owner argument is not forwarded; the base always receives null.
        /// </summary>
        public TLMDScrollBoxBevel([Optional, DefaultParameterValue(null)] MarshalByRefObject Owner) : base((MarshalByRefObject) null)
        {
            // SupportWindowsMode must be on before Mode can be set to bmWindows.
            this.SupportWindowsMode = true;
            this.Mode = TLMDBevelMode.bmWindows;
        }

        /// <summary>
        /// Redeclares the inherited Mode with a default value and browsable attribute; get and set
        /// just pass through to the base.
        /// </summary>
        [DefaultValue((short) 3), BrowsableAttribute(true)]
        public TLMDBevelMode Mode
        {
            get => 
                base.Mode;
            set
            {
                base.Mode = value;
            }
        }
    }

    public partial class TLMDCustomScrollBox : TScrollBox, ILMDBackground
    {
        /// <summary>
        /// Holds whatever About is set to; nothing in this class reads it.
        /// </summary>
        internal string FAbout;
        /// <summary>
        /// Owned by this box, created in the constructor and freed in Destroy; the Bevel setter
        /// copies into it rather than replacing it.
        /// </summary>
        internal TLMDScrollBoxBevel FBevel;
        /// <summary>
        /// One TControlCanvas bound to this control, shared by client painting (PaintWindow) and
        /// frame painting (WMNCPaint); each caller locks it and attaches a DC only for the length
        /// of its paint.
        /// </summary>
        internal TCanvas FCanvas;
        /// <summary>
        /// Per-control switch for themed drawing; UseXP also requires Windows bevel mode,
        /// ControlSupportsXP and application-wide themes.
        /// </summary>
        internal bool FXP;
        internal bool FOptScrollCodes;
        internal bool FTransparent;
        internal bool FInstantUpdate;
        internal bool FFullRepaint;
        /// <summary>
        /// Number of scroll messages between repaints in optimized InstantUpdate mode; SetDelta
        /// keeps it at 1 or more.
        /// </summary>
        internal byte FDelta;
        /// <summary>
        /// Counts scroll messages since the last optimized repaint; reset to 0 on each repaint and
        /// whenever the delta changes.
        /// </summary>
        internal byte FInternal;
        internal TNotifyEvent FOnPaint;
        internal TNotifyEvent FOnScroll;
        /// <summary>
        /// When true, children outside the visible client area lose their window handles after the
        /// first paint and after each scroll.
        /// </summary>
        internal bool FSaveResources;
        /// <summary>
        /// Set by the first WM_PAINT so the SaveResources pass runs only once from painting.
        /// </summary>
        internal bool FFirstTimePaint;

        /// <summary>
        /// Copies the given bevel's settings into the owned FBevel, then posts the bevel-changed
        /// notification to this control.
        /// </summary>
        internal void SetBevel(TLMDScrollBoxBevel aValue)
        {
            this.FBevel.Assign(aValue);
            base.Perform(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBEVELCHANGED, 0, 0);
        }

        /// <summary>
        /// Zero and unchanged values are ignored. Resetting FInternal makes the next repaint count
        /// start from the new delta.
        /// </summary>
        internal void SetDelta(byte aValue)
        {
            if ((aValue != this.FDelta) && (aValue > 0))
            {
                this.FDelta = aValue;
                this.FInternal = 0;
            }
        }

        /// <summary>
        /// Transparency works by dropping csOpaque so the parent shows through. The window is
        /// recreated because the style bits are read when it is created.
        /// </summary>
        internal void SetTransparent(bool aValue)
        {
            if (aValue != this.FTransparent)
            {
                this.FTransparent = aValue;
                if (this.FTransparent)
                {
                    base.ControlStyle &= ~TControlStyle.csOpaque;
                }
                else
                {
                    base.ControlStyle |= TControlStyle.csOpaque;
                }
                base.RecreateWnd();
                base.Perform(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_TRANSPARENTCHANGED, 0, 0);
            }
        }

        /// <summary>
        /// Recreates the window only when the value actually changes, through DoThemeChanged.
        /// </summary>
        internal void SetCtlXP(bool aValue)
        {
            if (aValue != this.FXP)
            {
                this.FXP = aValue;
                this.DoThemeChanged();
            }
        }

        /// <summary>
        /// Always reports border style 0, because the bevel draws the frame, not the VCL border.
        /// </summary>
        internal TBorderStyle GetBorderStyle() => 
            0;

        /// <summary>
        /// Returns true only when the handle exists and both the vertical and the horizontal scroll
        /// bar are visible; one bar alone gives false.
        /// </summary>
        internal bool ScrollBarsVisible()
        {
            bool visible = false;
            if (base.HandleAllocated())
            {
                int bothVisible;
                if (base.VertScrollBar.IsScrollBarVisible() && base.HorzScrollBar.IsScrollBarVisible())
                {
                    bothVisible = 1;
                }
                else
                {
                    bothVisible = 0;
                }
                visible = bothVisible != 0;
            }
            return visible;
        }

        /// <summary>
        /// Opaque boxes repaint on a color change. The scroll bars sit in the non-client area, so a
        /// frame repaint is forced when both bars show. Transparent boxes and boxes still loading
        /// skip this.
        /// </summary>
        [MessageMethod(Borland.Vcl.Controls.Unit.CM_COLORCHANGED)]
        public virtual void CMColorChanged(ref TMessage Message)
        {
            base.CMColorChanged(ref Message);
            if (!this.FTransparent && ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0))
            {
                this.Invalidate();
                if (this.ScrollBarsVisible())
                {
                    base.Perform(Borland.Vcl.Messages.Unit.WM_NCPAINT, 0, 0);
                }
            }
        }

        /// <summary>
        /// Same repaint rule as CMColorChanged, applied when the parent's color changes.
        /// </summary>
        [MessageMethod(Borland.Vcl.Controls.Unit.CM_PARENTCOLORCHANGED)]
        public virtual void CMParentColorChanged(ref TMessage Message)
        {
            base.CMParentColorChanged(ref Message);
            if (!this.FTransparent && ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0))
            {
                this.Invalidate();
                if (this.ScrollBarsVisible())
                {
                    base.Perform(Borland.Vcl.Messages.Unit.WM_NCPAINT, 0, 0);
                }
            }
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_DESIGNHITTEST)]
        public virtual void CMDesignHitTest(ref TWMMouse Message)
        {
            // Builds a hit-test info struct from the mouse position of the design-time message.
            tagTCHITTESTINFO wparam = new tagTCHITTESTINFO {
                pt = Borland.Vcl.Windows.Unit.SmallPointToPoint(((TWMPosition) Message).Pos)
            };
            // Sends the struct to this control's own window; Message.Result is left as it is.
            Borland.Vcl.Messages.Unit.SendStructMessage((uint)this.Handle, 0x131d, 0, wparam);
        }

        /// <summary>
        /// Lets default handling run first, then recreates the window so the new theme state takes
        /// effect.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref TMessage Msg)
        {
            // DefaultHandler takes its message by ref object, so the record goes in boxed and is
            // cast back afterwards.
            object message = Msg;
            this.DefaultHandler(ref message);
            Msg = message as TMessage;
            this.DoThemeChanged();
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_CTL3DCHANGED)]
        public virtual void CMCtl3DChanged(ref TMessage Message)
        {
            // Under Windows bevel mode the 3D look comes from creation styles in CreateParams, so
            // a Ctl3D change needs a new window.
            if (Borland.Vcl.Controls.Unit.NewStyleControls && (this.FBevel.Mode == TLMDBevelMode.bmWindows))
            {
                base.RecreateWnd();
            }
            base.CMCtl3DChanged(ref Message);
        }

        /// <summary>
        /// Changes the client rectangle the base computed so the frame fits around it.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_NCCALCSIZE)]
        public virtual void WMNCCalcSize(ref TWMNCCalcSize Message)
        {
            base.WMNCCalcSize(ref Message);
            tagNCCALCSIZE_PARAMS calcSizeParams = Message.CalcSize_Params;
            if (this.UseXP() && base.Ctl3D)
            {
                // Themed and 3D: grows the client area by one pixel on each side. For example,
                // (10,10,110,60) becomes (9,9,111,61).
                calcSizeParams.rgrc0 = Borland.Vcl.Types.Unit.Rect(calcSizeParams.rgrc0.Left - 1, calcSizeParams.rgrc0.Top - 1, calcSizeParams.rgrc0.Right + 1, calcSizeParams.rgrc0.Bottom + 1);
            }
            else
            {
                // Otherwise the bevel's width is taken off each side: BevelExtend on left and top,
                // BevelExtendRight on right and bottom. Extends of 2 and 3 turn (10,10,110,60)
                // into (12,12,107,57).
                calcSizeParams.rgrc0 = Borland.Vcl.Types.Unit.Rect(calcSizeParams.rgrc0.Left + this.FBevel.BevelExtend, calcSizeParams.rgrc0.Top + this.FBevel.BevelExtend, calcSizeParams.rgrc0.Right - this.FBevel.BevelExtendRight, calcSizeParams.rgrc0.Bottom - this.FBevel.BevelExtendRight);
            }
            Message.CalcSize_Params = calcSizeParams;
        }

        /// <summary>
        /// At design time, results 0 and 4 are turned into 1 (HTCLIENT) so the designer can select
        /// the box by clicking its empty or corner areas.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_NCHITTEST)]
        public virtual void WMNCHitTest(ref TWMPosition Message)
        {
            base.WMNCHitTest(ref Message);
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
            {
                int hitTest = (int)((TWMNoParams) Message).Result;
                if ((hitTest == 0) || (hitTest == 4))
                {
                    ((TWMNoParams) Message).Result = (IntPtr)1;
                }
            }
        }

        /// <summary>
        /// In optimized mode (transparent with a background bitmap) the erase is reported as done.
        /// The bitmap is painted straight onto the erase DC only when there are fewer than two
        /// child controls; otherwise nothing is drawn here.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
        public virtual void WMEraseBkGnd(ref TWMEraseBkgnd Message)
        {
            if (this.CheckOptimized())
            {
                ((TWMNoParams) Message).Result = (IntPtr)1;
                if (base.ControlCount < 2)
                {
                    this.PaintWindow((uint)Message.DC);
                }
            }
            else
            {
                base.WMEraseBkgnd(ref Message);
            }
        }

        /// <summary>
        /// Draws the custom bevel over the default frame. It runs unless the control is being
        /// destroyed; while loading it runs only if the window is already visible.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_NCPAINT)]
        public virtual void WMNCPaint(ref TWMNCPaint Msg)
        {
            base.WMNCPaint(ref Msg);
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0)
            {
                if (((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) || Borland.Vcl.Windows.Unit.IsWindowVisible((uint)base.Handle))
                {
                    uint hDC = Borland.Vcl.Windows.Unit.GetWindowDC((uint)base.Handle);
                    if (hDC != 0)
                    {
                        try
                        {
                            // The shared canvas is locked, bound to the window DC, used, then
                            // unbound and unlocked, and the DC is released last. Leaving the
                            // handle attached would let later painting reach a released DC.
                            this.FCanvas.Lock();
                            try
                            {
                                this.FCanvas.Handle = hDC;
                                try
                                {
                                    this.PaintBevel();
                                }
                                finally
                                {
                                    this.FCanvas.Handle = 0;
                                }
                            }
                            finally
                            {
                                this.FCanvas.Unlock();
                            }
                        }
                        finally
                        {
                            Borland.Vcl.Windows.Unit.ReleaseDC((uint)base.Handle, hDC);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A transparent box shows its parent's bitmap, so moving it changes what must be drawn;
        /// BackUpdate repaints it.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_MOVE)]
        public virtual void WMMove(ref TWMPosition Message)
        {
            base.WMMove(ref Message);
            if (this.CheckOptimized())
            {
                this.BackUpdate();
            }
        }

        /// <summary>
        /// After the first real paint, children outside the view can safely drop their handles if
        /// SaveResources is on.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_PAINT)]
        public virtual void WMPaint(ref TWMPaint Message)
        {
            base.WMPaint(ref Message);
            if (!this.FFirstTimePaint)
            {
                this.FFirstTimePaint = true;
                if (this.FSaveResources)
                {
                    this.DestroyHandleForInvisibleControls();
                }
            }
        }

        /// <summary>
        /// With FullRepaint, the whole client area and the frame are redrawn; otherwise only the
        /// frame is.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
        public virtual void WMSIZE(ref TWMSize Message)
        {
            base.WMSize(ref Message);
            if (this.FFullRepaint)
            {
                this.GetChange(null);
            }
            else
            {
                base.Perform(Borland.Vcl.Messages.Unit.WM_NCPAINT, 0, 0);
            }
        }

        /// <summary>
        /// The position is read before the base scrolls so OnScroll fires only on a real change.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_HSCROLL)]
        public virtual void WMHScroll(ref TWMScroll Message)
        {
            int position = base.HorzScrollBar.Position;
            base.WMHScroll(ref Message);
            // In optimized mode, repainting is throttled. With InstantUpdate and delta 3, the
            // first two messages return early and the third repaints and resets the counter.
            // Scroll code 8 (SB_ENDSCROLL) always repaints. Without InstantUpdate only
            // SB_ENDSCROLL repaints. An early return also skips SaveResources and OnScroll.
            if (this.CheckOptimized())
            {
                if (this.FInstantUpdate)
                {
                    this.FInternal = (byte) (this.FInternal + 1);
                    if ((this.FInternal < this.FDelta) && (Message.ScrollCode != 8))
                    {
                        return;
                    }
                }
                else if (Message.ScrollCode != 8)
                {
                    return;
                }
                // Invalidates without erasing, then tells child controls that the background
                // moved.
                this.FInternal = 0;
                Borland.Vcl.Windows.Unit.InvalidateRect((uint)base.Handle, IntPtr.Zero, false);
                base.NotifyControls(0xb0d4);
            }
            // Scrolling changes which children are visible, so handles are dropped or rebuilt
            // here.
            if (this.FSaveResources)
            {
                this.DestroyHandleForInvisibleControls();
            }
            if ((this.FOnScroll != null) && (position != base.HorzScrollBar.Position))
            {
                this.FOnScroll(this);
            }
        }

        /// <summary>
        /// Vertical counterpart of WMHScroll with the same throttling, resource and event rules.
        /// </summary>
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_VSCROLL)]
        public virtual void WMVScroll(ref TWMScroll Message)
        {
            int position = base.VertScrollBar.Position;
            base.WMVScroll(ref Message);
            if (this.CheckOptimized())
            {
                if (this.FInstantUpdate)
                {
                    this.FInternal = (byte) (this.FInternal + 1);
                    if ((this.FInternal < this.FDelta) && (Message.ScrollCode != 8))
                    {
                        return;
                    }
                }
                else if (Message.ScrollCode != 8)
                {
                    return;
                }
                this.FInternal = 0;
                Borland.Vcl.Windows.Unit.InvalidateRect((uint)base.Handle, IntPtr.Zero, false);
                base.NotifyControls(0xb0d4);
            }
            if (this.FSaveResources)
            {
                this.DestroyHandleForInvisibleControls();
            }
            if ((this.FOnScroll != null) && (position != base.VertScrollBar.Position))
            {
                this.FOnScroll(this);
            }
        }

        /// <summary>
        /// Only children of type TLMDResWinControl are handled; any other child is skipped.
        /// </summary>
        internal void DestroyHandleForInvisibleControls()
        {
            TRect rect;
            // Both positions are saved so they can be restored if creating or freeing child
            // handles changed them.
            int horzPosition = base.HorzScrollBar.Position;
            int vertPosition = base.VertScrollBar.Position;
            int count = base.ControlCount;
            for (int index = 0; index < count; index++)
            {
                TLMDResWinControl control = base.get_Controls(index) as TLMDResWinControl;
                if (control == null)
                {
                    continue;
                }
                // A child counts as visible when its bounds overlap the client rectangle at all,
                // even by one pixel.
                if (Borland.Vcl.Types.Unit.IntersectRect(out rect, control.BoundsRect, base.ClientRect))
                {
                    // A visible child without a handle gets one and is recreated, so its window
                    // state is rebuilt.
                    if (!control.HandleAllocated())
                    {
                        control.HandleNeeded();
                        control.RecreateWnd();
                    }
                }
                else if (control.HandleAllocated())
                {
                    // A child entirely outside the view gives up its window resources.
                    control.FreeResources();
                }
            }
            // Restores a scroll position only when it differs, so no extra scroll happens
            // otherwise.
            if (horzPosition != base.HorzScrollBar.Position)
            {
                base.HorzScrollBar.Position = horzPosition;
            }
            if (vertPosition != base.VertScrollBar.Position)
            {
                base.VertScrollBar.Position = vertPosition;
            }
        }

        /// <summary>
        /// Turning the option on applies it at once; turning it off leaves existing handles as they
        /// are.
        /// </summary>
        internal void SetSaveResources([In] bool Value)
        {
            this.FSaveResources = Value;
            if (this.FSaveResources)
            {
                this.DestroyHandleForInvisibleControls();
            }
        }

        protected internal TRect BeveledRect() => 
            base.ClientRect;

        /// <summary>
        /// Optimized mode means transparent and with a background bitmap available; scroll, move
        /// and erase handling all branch on it.
        /// </summary>
        protected internal bool CheckOptimized()
        {
            int optimized;
            if (this.FTransparent && this.BackBitmapCheck())
            {
                optimized = 1;
            }
            else
            {
                optimized = 0;
            }
            return (optimized != 0);
        }

        protected internal override void CreateParams(ref TCreateParams Params)
        {
            base.CreateParams(ref Params);
            ref tagWNDCLASS info = ref Params.WindowClass;
            // Clearing CS_HREDRAW and CS_VREDRAW stops a full redraw on every resize; WMSIZE
            // decides what is repainted.
            info.style &= ~3u;
            // WS_CLIPCHILDREN keeps painting of the box from drawing over its child windows.
            Params.Style |= 0x2000000;
            // In Windows bevel mode the frame comes from window styles: WS_EX_CLIENTEDGE when
            // new-style controls and Ctl3D are both on, otherwise a plain WS_BORDER.
            if (this.Bevel.Mode == TLMDBevelMode.bmWindows)
            {
                if (Borland.Vcl.Controls.Unit.NewStyleControls && base.Ctl3D)
                {
                    Params.ExStyle |= 0x200;
                }
                else
                {
                    Params.Style |= 0x800000;
                }
            }
        }

        /// <summary>
        /// Flat scroll bars are set up only for themed drawing, and only after the handle exists.
        /// </summary>
        protected internal override void CreateWnd()
        {
            base.CreateWnd();
            if (this.UseXP())
            {
                Borland.Vcl.CommCtrl.Unit.InitializeFlatSB(base.Handle);
            }
        }

        /// <summary>
        /// OnChange handler of the bevel. Any other sender, including the null passed from WMSIZE,
        /// only triggers a repaint.
        /// </summary>
        protected internal virtual void GetChange(object Sender)
        {
            // A bevel change may alter the frame size or styles, so the window is rebuilt;
            // SupportWindowsMode is then set back to true.
            if (object.Equals(Sender, this.Bevel))
            {
                base.RecreateWnd();
                this.FBevel.SupportWindowsMode = true;
            }
            else
            {
                base.Perform(Borland.Vcl.Messages.Unit.WM_NCPAINT, 0, 0);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Paints the client area: first the parent's bitmap at origin (0,0) when transparent, then
        /// the OnPaint handler, if any, on top.
        /// </summary>
        protected internal void Paint()
        {
            if (this.Transparent && this.BackBitmapCheck())
            {
                this.BackDrawArea(this.Canvas, base.ClientRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
            }
            if (this.FOnPaint != null)
            {
                this.FOnPaint(this);
            }
        }

        /// <summary>
        /// Chooses the theme part and state: part 1, state 1. State 5 is used when focused and 4
        /// when disabled; the disabled check comes last, so a disabled, focused box uses 4.
        /// </summary>
        protected internal virtual void GetXPBevelParams(ref int aPartId, ref int aStateId)
        {
            aPartId = 1;
            aStateId = 1;
            if (this.Focused())
            {
                aStateId = 5;
            }
            if (!base.Enabled)
            {
                aStateId = 4;
            }
        }

        /// <summary>
        /// Draws the themed edit background as a frame and returns the theme's content rectangle.
        /// </summary>
        protected internal TRect BevelXP(TCanvas aCanvas, TRect aRect)
        {
            // The clip starts as the whole window, then the inner rectangle inset by one pixel is
            // removed (mode 4, RGN_DIFF), leaving a one-pixel frame.
            uint rgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, base.Width, base.Height);
            Borland.Vcl.Windows.Unit.SelectClipRgn(this.Canvas.Handle, rgn);
            uint innerRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(1, 1, base.Width - 1, base.Height - 1);
            Borland.Vcl.Windows.Unit.ExtSelectClipRgn(this.Canvas.Handle, innerRgn, 4);
            TRect rect = new TRect();
            int aThemedClass = 0;
            int aItemId = 0;
            try
            {
                // Note that clipping is set on this control's canvas while drawing goes to
                // aCanvas; the only caller passes this.Canvas.
                this.GetXPBevelParams(ref aThemedClass, ref aItemId);
                ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiEdit], aCanvas.Handle, aThemedClass, aItemId, aRect, IntPtr.Zero);
                ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemeBackgroundContentRect(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiEdit], aCanvas.Handle, aThemedClass, aItemId, aRect, ref rect);
            }
            finally
            {
                // Clipping is cleared and both regions are deleted even if theme drawing throws.
                Borland.Vcl.Windows.Unit.SelectClipRgn(this.Canvas.Handle, 0);
                Borland.Vcl.Windows.Unit.DeleteObject(rgn);
                Borland.Vcl.Windows.Unit.DeleteObject(innerRgn);
            }
            return rect;
        }

        /// <summary>
        /// Nothing is drawn while loading, reading or destroying. The full window rectangle is used
        /// because the frame lies outside the client area.
        /// </summary>
        protected internal void PaintBevel()
        {
            if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0)
            {
                if (this.UseXP())
                {
                    this.BevelXP(this.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, base.Width, base.Height));
                }
                else
                {
                    // The classic bevel takes its brush color from the control's Color.
                    this.Canvas.Brush.Color = base.Color;
                    this.Bevel.PaintBevel(this.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, base.Width, base.Height), false);
                }
            }
        }

        /// <summary>
        /// Skipped while loading or with no DC; otherwise it binds the shared canvas to DC for the
        /// duration of Paint, as in WMNCPaint.
        /// </summary>
        protected internal override void PaintWindow([HDC] uint DC)
        {
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) && (DC != 0))
            {
                this.FCanvas.Lock();
                try
                {
                    this.FCanvas.Handle = DC;
                    try
                    {
                        this.Paint();
                    }
                    finally
                    {
                        this.FCanvas.Handle = 0;
                    }
                }
                finally
                {
                    this.FCanvas.Unlock();
                }
            }
        }

        /// <summary>
        /// Skipped while loading or reading, so a window is not rebuilt for each property read from
        /// a stream.
        /// </summary>
        protected internal virtual void DoThemeChanged()
        {
            if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading)) == 0)
            {
                base.RecreateWnd();
                base.NotifyControls(0xb0d6);
            }
        }

        /// <summary>
        /// Themed drawing needs all four: Windows bevel mode, ControlSupportsXP, application-wide
        /// themes and FXP.
        /// </summary>
        protected internal bool UseXP()
        {
            bool useXP = false;
            if (((this.Bevel.Mode == TLMDBevelMode.bmWindows) && this.ControlSupportsXP()) && ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes)
            {
                useXP = this.FXP;
            }
            return useXP;
        }

        protected internal virtual bool ControlSupportsXP() => 
            true;

        /// <summary>
        /// True when themes, transparency and FXP are all on and no background bitmap exists.
        /// </summary>
        protected internal virtual bool XPSupportsTransparency()
        {
            int supported;
            if ((ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes && this.FTransparent) && (this.FXP && !this.BackBitmapCheck()))
            {
                supported = 1;
            }
            else
            {
                supported = 0;
            }
            return (supported != 0);
        }

        protected internal bool CtlXP
        {
            get => 
                this.FXP;
            set
            {
                this.SetCtlXP(value);
            }
        }

        /// <summary>
        /// ControlStyle is replaced outright rather than extended, so csOpaque starts unset.
        /// </summary>
        public TLMDCustomScrollBox(Component AOwner) : base(AOwner)
        {
            base.ControlStyle = TControlStyle.csAcceptsControls | TControlStyle.csCaptureMouse | TControlStyle.csClickEvents | TControlStyle.csDoubleClicks | TControlStyle.csReplicatable;
            // The canvas is bound to this control here and reused for every paint until Destroy
            // frees it.
            this.FCanvas = new TControlCanvas();
            (this.FCanvas as TControlCanvas).Control = this;
            // The VCL border is turned off; the bevel or the window styles supply the frame.
            base.BorderStyle = 0;
            this.FBevel = new TLMDScrollBoxBevel(null);
            this.FBevel.set_OnChange(new TNotifyEvent(this.GetChange));
            // With delta 1, every scroll message repaints in optimized mode.
            this.FInstantUpdate = true;
            this.FDelta = 1;
            this.FOptScrollCodes = true;
            base.Ctl3D = true;
            this.FXP = true;
            // Default size is 185 by 41 pixels.
            base.Width = 0xb9;
            base.Height = 0x29;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing.
        /// </summary>
        public override void Destroy()
        {
            if (!this.Disposed_)
            {
                // The bevel's change handler is cleared before it is freed so no GetChange call
                // reaches a half-destroyed control.
                this.FBevel.set_OnChange(null);
                object bevel = this.FBevel;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref bevel);
                this.FBevel = bevel as TLMDScrollBoxBevel;
                object canvas = this.FCanvas;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref canvas);
                this.FCanvas = canvas as TCanvas;
                base.Destroy();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// The background helpers delegate to the intfZALNETORBackGround unit with this control as
        /// the source.
        /// </summary>
        public virtual bool BackBitmapCheck() => 
            ZALNETOR.Vcl.intfZALNETORBackGround.Unit.ZALNETORBackBitmapCheck(this);

        public virtual TBitmap BackBitmap() => 
            ZALNETOR.Vcl.intfZALNETORBackGround.Unit.ZALNETORBackBitmap(this);

        /// <summary>
        /// Maps a point into the background bitmap and shifts it past the frame: by BevelExtend
        /// when that is positive, otherwise in Windows mode by 1, or 2 when unthemed with Ctl3D.
        /// Example: (5,5) becomes (7,7) in the last case. Without a bitmap the point is returned
        /// unchanged.
        /// </summary>
        public virtual TPoint BackMapPoint([In] TPoint aValue)
        {
            TPoint point;
            if (this.BackBitmapCheck())
            {
                point = ZALNETOR.Vcl.intfZALNETORBackGround.Unit.ZALNETORBackMapPoint(this, aValue);
                if (this.Bevel.BevelExtend > 0)
                {
                    point.X += this.Bevel.BevelExtend;
                    point.Y += this.Bevel.BevelExtend;
                }
                else if (this.Bevel.Mode == TLMDBevelMode.bmWindows)
                {
                    int offset = 1;
                    if (!this.UseXP() && base.Ctl3D)
                    {
                        offset++;
                    }
                    point.X += offset;
                    point.Y += offset;
                }
            }
            else
            {
                point = aValue;
            }
            return point;
        }

        /// <summary>
        /// Copies a patch of the background bitmap the size of dest onto Canvas, starting at the
        /// mapped src point. Nothing is drawn while loading, destroying or without a bitmap.
        /// </summary>
        public virtual bool BackDrawArea(TCanvas Canvas, [In] TRect dest, [In] TPoint src, [Optional, DefaultParameterValue((ushort) 0)] ushort flags)
        {
            bool result = false;
            TRect rect = new TRect();
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) && (((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0) && (this.BackBitmap() != null)))
            {
                rect.TopLeft = this.BackMapPoint(Borland.Vcl.Types.Unit.Point(src.X, src.Y));
                // Example: dest (0,0,100,50) with src mapped to (2,2) gives source rectangle
                // (2,2,102,52).
                rect = Borland.Vcl.Types.Unit.Bounds(rect.Left, rect.Top, dest.Right - dest.Left, dest.Bottom - dest.Top);
                Canvas.CopyRect(dest, this.BackBitmap().Canvas, rect);
            }
            return result;
        }

        public bool isTransparentSet() => 
            this.FTransparent;

        [return: HPALETTE]
        public uint BackBitmapPalette() => 
            ZALNETOR.Vcl.intfZALNETORBackGround.Unit.ZALNETORBackBitmapPalette(this);

        /// <summary>
        /// Repaints this control first, then lets the background unit update its dependants.
        /// </summary>
        public void BackUpdate()
        {
            this.Repaint();
            ZALNETOR.Vcl.intfZALNETORBackGround.Unit.ZALNETORBackUpdate(this);
        }

        /// <summary>
        /// BackControl and BackControlCount expose this box's children to the background interface.
        /// </summary>
        public TControl BackControl(int index) => 
            base.get_Controls(index);

        public int BackControlCount() => 
            base.ControlCount;

        [BrowsableAttribute(false)]
        public TCanvas Canvas =>
            this.FCanvas;

        [BrowsableAttribute(false)]
        public TLMDScrollBoxBevel Bevel
        {
            get => 
                this.FBevel;
            set
            {
                this.SetBevel(value);
            }
        }

        [BrowsableAttribute(false)]
        public bool InstantUpdate
        {
            get => 
                this.FInstantUpdate;
            set
            {
                this.FInstantUpdate = value;
            }
        }

        [BrowsableAttribute(false)]
        public bool Transparent
        {
            get => 
                this.FTransparent;
            set
            {
                this.SetTransparent(value);
            }
        }

        [BrowsableAttribute(false)]
        public byte UpdateDelta
        {
            get => 
                this.FDelta;
            set
            {
                this.SetDelta(value);
            }
        }

        /// <summary>
        /// The paint event holds one handler: add replaces any earlier handler, and remove clears
        /// it only when the same handler is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnPaint() => 
            this.FOnPaint;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPaint(TNotifyEvent Value)
        {
            this.FOnPaint = Value;
        }

        [BrowsableAttribute(false)]
        public event TNotifyEvent OnPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnPaint(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (object.Equals(this.get_OnPaint(), value))
                {
                    this.set_OnPaint(null);
                }
            }
        }

        [BrowsableAttribute(false)]
        public bool OptScrollCodes
        {
            get => 
                this.FOptScrollCodes;
            set
            {
                this.FOptScrollCodes = value;
            }
        }

        [BrowsableAttribute(true), TLMDAboutVar]
        public string About
        {
            [return: TLMDAboutVar]
            get => 
                this.FAbout;
            [param: TLMDAboutVar]
            set
            {
                this.FAbout = value;
            }
        }

        /// <summary>
        /// Read-only here; the value is always 0 from GetBorderStyle.
        /// </summary>
        [BrowsableAttribute(true)]
        public TBorderStyle BorderStyle =>
            this.GetBorderStyle();

        [SpecialName]
        public bool get_Ctl3D() => 
            base.Ctl3D;

        [SpecialName]
        public void set_Ctl3D(bool Value)
        {
            base.Ctl3D = Value;
        }

        public bool stored_Ctl3D() => 
            base.stored_Ctl3D();

        [BrowsableAttribute(true), DefaultValue((short) 0)]
        public bool ParentCtl3D
        {
            get => 
                base.ParentCtl3D;
            set
            {
                base.ParentCtl3D = value;
            }
        }

        [DefaultValue((short) 0), BrowsableAttribute(true)]
        public bool FullRepaint
        {
            get => 
                this.FFullRepaint;
            set
            {
                this.FFullRepaint = value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnScroll() => 
            this.FOnScroll;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnScroll(TNotifyEvent Value)
        {
            this.FOnScroll = Value;
        }

        /// <summary>
        /// Single-handler event with the same add and remove rules as OnPaint; it fires from the
        /// scroll handlers only when a position changes.
        /// </summary>
        public event TNotifyEvent OnScroll
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnScroll(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (object.Equals(this.get_OnScroll(), value))
                {
                    this.set_OnScroll(null);
                }
            }
        }

        /// <summary>
        /// Setting this to true drops child handles outside the view at once, through
        /// SetSaveResources.
        /// </summary>
        [BrowsableAttribute(true), DefaultValue((short) 0)]
        public bool SaveResources
        {
            get => 
                this.FSaveResources;
            [param: In]
            set
            {
                this.SetSaveResources(value);
            }
        }
    }
}
