/*
 * Shows a hint as a popup window clipped to a shape, either a rectangle, a rounded rectangle, an
 * ellipse, or one of these with a triangular pointer, with an optional shadow, when a shape-hint
 * component (FCaller) supplies the settings. Plain hints fall back to THintWindow. FCaller comes
 * either from the shared GetShapeHintControl when the window is created, or from ActivateHintExt,
 * which also sets FCustom. ActivateHint runs the sequence: GetTextSize measures,
 * CalculateDimensions adds margins, SetPosition picks a corner that fits the desktop, Draw clips
 * and paints, and DrawText writes the caption. Draw keeps its GDI region handles in one
 * ShapeHintDrawState passed by ref to static helpers, which either create plain regions or record
 * GDI paths; its finally block deletes them.
 */
using System;

using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;

using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Types;
using Borland.Vcl.Dialogs;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;

using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORCustomShapeHint;
using ZALNETOR.Vcl.ZALNETORMessageHint;

using Types = Borland.Vcl.Types;
using Windows = Borland.Vcl.Windows;
using Controls = Borland.Vcl.Controls;


namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
    public partial class TLMDShapeHintWindow : THintWindow
    {
        /// <summary>
        /// Starts the canvas brush as clear; ResetPenAndBrush switches it to a solid fill in
        /// FCaller.Color before the shape body is painted.
        /// </summary>
        public TLMDShapeHintWindow(Component AOwner) : base(AOwner)
        {
            Canvas.Brush.Style = TBrushStyle.bsClear;
        }

        /// <summary>
        /// Supplies Style, Shadow, Position, colors, fonts and the close event. Most helpers below
        /// dereference it without a null check, so it must be set before ActivateHint takes the
        /// shaped path.
        /// </summary>
        internal TLMDCustomShapeHint FCaller;

        /// <summary>
        /// True once ActivateHintExt received a caller. It stops CreateWnd from replacing FCaller
        /// with the shared control, makes WndProc handle capture-releasing messages, and keeps
        /// ActivateHint on the shaped path even without a shared control.
        /// </summary>
        internal bool FCustom;

        /// <summary>
        /// Returning 1 reports the background as erased, so Windows does not fill the shaped window
        /// with the class brush before Draw paints it.
        /// </summary>
        [MessageMethod((int)Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
        public virtual void WMEraseBkgnd(ref TWMEraseBkgnd Message)
        {
            Message.Result = (IntPtr)1;
        }

        /// <summary>
        /// Grows the measured text rectangle by margins for the current style through
        /// ZALNETORAdjustRect. For hsRect with Shadow.Depth 4 the deltas are 5 and 4. Styles not
        /// listed leave aRect unchanged.
        /// </summary>
        protected internal virtual void CalculateDimensions(ref TRect aRect)
        {
            int xlDelta = 0;
            int ylDelta = 0;
            TLMDCustomShapeHint vcl_local_FCaller = FCaller;
            switch (vcl_local_FCaller.Style)
            {
                case TLMDHintStyle.hsRect:
                    {
                        xlDelta = (int)vcl_local_FCaller.Shadow.Depth + 1;
                        ylDelta = (int)vcl_local_FCaller.Shadow.Depth;
                        ZALNETORProcs.Unit.ZALNETORAdjustRect(ref aRect, xlDelta, ylDelta);
                        break;
                    }
                case TLMDHintStyle.hsRoundRect:
                    {
                        // Round corners need extra room: with depth 4 the deltas are 12 and 8.
                        xlDelta = (int)vcl_local_FCaller.Shadow.Depth + 8;
                        ylDelta = (int)vcl_local_FCaller.Shadow.Depth + 4;
                        ZALNETORProcs.Unit.ZALNETORAdjustRect(ref aRect, xlDelta, ylDelta);
                        break;
                    }
                case TLMDHintStyle.hsNoseRect:
                case TLMDHintStyle.hsNoseRoundRect:
                    {
                        // A narrow text area is widened to 41 pixels before the margins are added.
                        if (aRect.Right < 41)
                            aRect.Right = 41;
                        // The 15 pixels reserve the band the pointer occupies beside the body.
                        // With depth 3 the deltas are 26 and 21.
                        xlDelta = 15 + (int)vcl_local_FCaller.Shadow.Depth + 8;
                        ylDelta = 15 + (int)vcl_local_FCaller.Shadow.Depth + 3;
                        ZALNETORProcs.Unit.ZALNETORAdjustRect(ref aRect, xlDelta, ylDelta);
                        break;
                    }
                case TLMDHintStyle.hsEllipse:
                    {
                        // The margin scales with the text size, so the text fits inside the
                        // ellipse. For text 90 by 30 with depth 3, the deltas are 90/3+3=33 and
                        // 30/3+3=13 (integer division).
                        xlDelta = aRect.Right / 3 + (int)vcl_local_FCaller.Shadow.Depth;
                        ylDelta = aRect.Bottom / 3 + (int)vcl_local_FCaller.Shadow.Depth;
                        ZALNETORProcs.Unit.ZALNETORAdjustRect(ref aRect, xlDelta, ylDelta);
                        break;
                    }
                case TLMDHintStyle.hsNoseEllipse:
                    {
                        // Uses half the text size plus the 15-pixel pointer band. For text 90 by
                        // 30 with depth 3, the deltas are 45+3+15=63 and 15+3+15=33.
                        xlDelta = aRect.Right / 2 + (int)vcl_local_FCaller.Shadow.Depth + 15;
                        ylDelta = aRect.Bottom / 2 + (int)vcl_local_FCaller.Shadow.Depth + 15;
                        ZALNETORProcs.Unit.ZALNETORAdjustRect(ref aRect, xlDelta, ylDelta);
                        break;
                    }
            }
        }

        protected internal override void CreateWnd()
        {
            // In non-custom mode FCaller is refreshed from the shared control before the handle
            // exists. This has to happen before base.CreateWnd, because CreateParams reads FCaller
            // through UseSystemShadow.
            if (!FCustom)
                FCaller = GetShapeHintControl();
            base.CreateWnd();
        }

        protected internal override void CreateParams(ref TCreateParams Params)
        {
            base.CreateParams(ref Params);
            // Replaces the whole style with a disabled popup, dropping any style bits the base
            // set. The disabled window receives no mouse or keyboard input of its own.
            Params.Style = (int)(Windows.Unit.WS_POPUP | Windows.Unit.WS_DISABLED);
            // With the system shadow on, the window class gets CS_DROPSHADOW and Draw skips
            // building its own shadow region. Otherwise the flag is removed, so the class never
            // carries both shadows.
            if (UseSystemShadow())
            {
                Params.WindowClass.style = Params.WindowClass.style | (uint)Windows.Unit.CS_DROPSHADOW;
            }
            else
            {
                Params.WindowClass.style = Params.WindowClass.style & (~(uint)Windows.Unit.CS_DROPSHADOW);
            }
        }

        /// <summary>
        /// Only plain hints repaint through the base. Shaped hints are painted once inside
        /// ActivateHint, so this Paint draws nothing for them.
        /// </summary>
        protected internal override void Paint()
        {
            if ((GetShapeHintControl() == null) && (FCustom == false))
                base.Paint();
        }

        /// <summary>
        /// Builds the shadow region (LRgnS) and the shape region (LRgn), moves TxRect into the
        /// shape, and clips the window to their union. It then places and shows the window at Pos,
        /// paints the shadow, and paints the body with border and fill. The order matters: the
        /// regions must exist before SetWindowRgn, and the shadow brush must be set before
        /// ResetPenAndBrush restores the normal pen and brush.
        /// </summary>
        protected internal virtual void Draw(TCanvas ACanvas, TLMDHintPosition AHintPosition, ref TRect TxRect, TPoint Pos)
        {
            ShapeHintDrawState LState = new ShapeHintDrawState();
            LState.AHintPosition = AHintPosition;
            LState.ACanvas = ACanvas;
            // A zero handle means "not created"; later steps and the finally block test these
            // fields for zero.
            LState.LRgn = 0;
            LState.LRgnS = 0;
            LState.LPntRgn = 0;
            try
            {
                // The custom shadow is built only when a shadow style is set and the system drop
                // shadow is not in use.
                if (!(((TLMDCustomShapeHint)FCaller).Shadow.Style == TLMDShadowStyle.hssNone) &&
                    (!(UseSystemShadow())))
                    BuildShadowRegions(ref LState, this); //shadow
                // Builds plain regions when LMDSIWindowsNTUp is false. Otherwise the region is
                // derived from a recorded path, including the pen-widened outline.
                BuildShapeRegions(ref LState, this, (ZALNETORSysIn.Unit.LMDSIWindowsNTUp == false)); //rgn
                OffsetTextRect(ref LState, ref TxRect, this);
                // CombineRgn needs an existing destination region, so a 1x1 region is created
                // first and then overwritten by the union.
                uint LWinRgn = Windows.Unit.CreateRectRgn(0, 0, 1, 1);
                // Without a shadow, LRgn ORed with itself simply copies the shape region into
                // LWinRgn.
                if (LState.LRgnS != 0)
                    Windows.Unit.CombineRgn(LWinRgn, LState.LRgn, LState.LRgnS, Windows.Unit.RGN_OR);
                else
                    Windows.Unit.CombineRgn(LWinRgn, LState.LRgn, LState.LRgn, Windows.Unit.RGN_OR);
                // LWinRgn is handed to the window and, unlike the other regions, is not deleted in
                // the finally block.
                Windows.Unit.SetWindowRgn(Handle, LWinRgn, true);
                // Moves to Pos without resizing; the size comes from the BoundsRect set in
                // ActivateHint. An insert-after handle of uint.MaxValue is -1, HWND_TOPMOST, and
                // the hint is shown without taking activation.
                Windows.Unit.SetWindowPos(Handle, uint.MaxValue, Pos.X, Pos.Y, 0, 0, Windows.Unit.SWP_NOSIZE | Windows.Unit.SWP_NOACTIVATE | Windows.Unit.SWP_SHOWWINDOW);
                if (LState.LRgnS != 0)
                {
                    // ApplyShadowBrush sets the shadow color or pattern just before this PaintRgn;
                    // ResetPenAndBrush undoes it straight after.
                    ApplyShadowBrush(ref LState, this);
                    Windows.Unit.PaintRgn(LState.ACanvas.Handle, LState.LRgnS);
                }
                ResetPenAndBrush(ref LState, this);
                if (ZALNETORSysIn.Unit.LMDSIWindowsNTUp)
                {
                    // LRgn is already set by the first call, so this call skips building the
                    // region and only re-records the outline path. StrokeAndFillPath then draws
                    // that path with the border pen and fill brush.
                    BuildShapeRegions(ref LState, this, false);
                    Windows.Unit.StrokeAndFillPath(LState.ACanvas.Handle);
                    // LPntRgn is a widened strip along the pointer's base. Painting it with the
                    // fill brush covers the stroked line where the pointer joins the body.
                    if (LState.LPntRgn != 0)
                        Windows.Unit.PaintRgn(LState.ACanvas.Handle, LState.LPntRgn);
                }
                else
                {
                    // The region path has no stroke, so the body is filled and then framed one
                    // pixel wide in BorderColor.
                    Windows.Unit.PaintRgn(LState.ACanvas.Handle, LState.LRgn);
                    LState.ACanvas.Brush.Color = FCaller.BorderColor;
                    Windows.Unit.FrameRgn(LState.ACanvas.Handle, LState.LRgn, LState.ACanvas.Brush.Handle, 1, 1);
                }
            }
            finally
            {
                Windows.Unit.DeleteObject(LState.LRgn);
                if (LState.LRgnS != 0)
                    Windows.Unit.DeleteObject(LState.LRgnS);
                if (LState.LPntRgn != 0)
                    Windows.Unit.DeleteObject(LState.LPntRgn);
            }
        }

        /// <summary>
        /// Tries up to four corner placements of aRect around Origin and keeps the first one whose
        /// corners lie inside the virtual desktop. pos moves on by ordinal after each miss and
        /// wraps to hpAboveLeft after ordinal 3. A fit sets pc to 255, so the increment makes it
        /// 256 and the loop ends. Otherwise pc counts 1 to 4 and the loop stops after the fourth
        /// try, returning that last TestRect.
        /// </summary>
        protected internal void SetPosition(TPoint Origin, ref TLMDHintPosition pos, ref TRect aRect)
        {
            int pc = 0;
            TRect TestRect;
            TRect FWorkArea = Types.Unit.Bounds(Borland.Vcl.Forms.Unit.Screen.DesktopLeft, Borland.Vcl.Forms.Unit.Screen.DesktopTop, Borland.Vcl.Forms.Unit.Screen.DesktopWidth, Borland.Vcl.Forms.Unit.Screen.DesktopHeight);
            do
            {
                // Every attempt offsets a fresh copy of aRect, so earlier tries don't accumulate.
                TestRect = aRect;
                switch (pos)
                {
                    case TLMDHintPosition.hpAboveRight:
                        {
                            // Using aRect.Bottom as the height puts the hint just above the point.
                            // For an aRect of (0,0,120,60) at Origin (500,300) the result is
                            // (501,239,621,299).
                            Types.Unit.OffsetRect(ref TestRect, Origin.X + 1, Origin.Y - 1 - aRect.Bottom);
                            break;
                        }
                    case TLMDHintPosition.hpAboveLeft:
                        {
                            Types.Unit.OffsetRect(ref TestRect, Origin.X - 1 - aRect.Right, Origin.Y - 1 - aRect.Bottom);
                            break;
                        }
                    case TLMDHintPosition.hpBelowRight:
                        {
                            Types.Unit.OffsetRect(ref TestRect, Origin.X + 6, Origin.Y + 1);
                            break;
                        }
                    case TLMDHintPosition.hpBelowLeft:
                        {
                            // Left placements shift by the hint's own width: the same 120x60 rect
                            // becomes (377,301,497,361).
                            Types.Unit.OffsetRect(ref TestRect, Origin.X - 3 - aRect.Right, Origin.Y + 1);
                            break;
                        }
                }
                // PtInRect excludes the right and bottom edges, so the bottom-right corner must
                // lie strictly inside the desktop bounds.
                if (Types.Unit.PtInRect(FWorkArea, TestRect.TopLeft) && Types.Unit.PtInRect(FWorkArea, TestRect.BottomRight))
                {
                    pc = 255;
                }
                else { if ((byte)pos < 3) pos = (TLMDHintPosition)((byte)pos + 1); else pos = TLMDHintPosition.hpAboveLeft; };
                pc = pc + 1;
            }
            while (!(pc > 3));
            aRect = TestRect;
        }

        /// <summary>
        /// In custom mode, WM_DESTROY raises the close event. When the caller's SetCapture is on,
        /// any key, activation, command, mouse button or wheel, or non-client mouse move releases
        /// capture and the handle, and that message is not passed on. Plain mouse moves stay in
        /// range, because the range starts above WM_MOUSEMOVE. In normal mode, hiding the window
        /// raises the close event.
        /// </summary>
        protected internal override void WndProc(ref TMessage Message)
        {
            if (FCustom == true)
            {
                if (Message.Msg == (int)Borland.Vcl.Messages.Unit.WM_DESTROY)
                {
                    RaiseCloseHintWindow(this);
                }
                // Custom mode expects FCaller to be a TLMDMessageHint, since the as-cast result is
                // used directly.
                if ((FCaller as TLMDMessageHint).SetCapture &&
                    ((Message.Msg >= (int)Borland.Vcl.Messages.Unit.WM_KEYFIRST && Message.Msg <= Borland.Vcl.Messages.Unit.WM_KEYLAST) ||
                     (Message.Msg == Borland.Vcl.Controls.Unit.CM_ACTIVATE) ||
                     (Message.Msg == Borland.Vcl.Controls.Unit.CM_DEACTIVATE) ||
                     (Message.Msg == Borland.Vcl.Controls.Unit.CM_APPKEYDOWN) ||
                     (Message.Msg == Borland.Vcl.Controls.Unit.CM_APPSYSCOMMAND) ||
                     (Message.Msg == (int)Borland.Vcl.Messages.Unit.WM_KEYDOWN) ||
                     (Message.Msg == (int)Borland.Vcl.Messages.Unit.WM_ACTIVATE) ||
                     (Message.Msg == (int)Borland.Vcl.Messages.Unit.WM_COMMAND) ||
                     (Message.Msg == (int)Borland.Vcl.Messages.Unit.WM_ACTIVATEAPP) ||
                     (Message.Msg > (int)Borland.Vcl.Messages.Unit.WM_MOUSEMOVE && Message.Msg <= (int)Borland.Vcl.Messages.Unit.WM_MOUSEWHEEL) ||
                     (Message.Msg == (int)Borland.Vcl.Messages.Unit.WM_NCMOUSEMOVE)))
                {
                    Controls.Unit.SetCaptureControl(null);
                    ReleaseHandle();
                    return;
                }
            }
            else
            {
                if ((Message.Msg == (int)Borland.Vcl.Messages.Unit.WM_SHOWWINDOW) && (new TWMShowWindow(Message).Show == false))
                    RaiseCloseHintWindow(this);
            }
            base.WndProc(ref Message);
        }

        /// <summary>
        /// Right and Bottom both -1 mark an explicit screen point in Left and Top instead of the
        /// cursor position. Plain hints given that point return without showing anything. On the
        /// shaped path the incoming rectangle is discarded and rebuilt from FCaller.RealMaxWidth
        /// and the measured caption.
        /// </summary>
        public override void ActivateHint(TRect aRect, [In] string AHint)
        {
            TPoint MousePos;
            if ((aRect.Right == -1) && (aRect.Bottom == -1))
            {
                MousePos = Types.Unit.Point(aRect.Left, aRect.Top);
                if ((GetShapeHintControl() == null) && (FCustom == false))
                {
                    return;
                }
            }
            else
                Windows.Unit.GetCursorPos(out MousePos);
            if ((FCustom == false) && (GetShapeHintControl() == null))
                base.ActivateHint(aRect, AHint);
            else
            {
                base.Caption = AHint;
                // This is a local copy of the preferred corner, so SetPosition can change it
                // without touching FCaller.Position. Draw receives the corner actually chosen.
                TLMDHintPosition FHintPosition = FCaller.Position;
                // Zero height with the maximum width lets GetTextSize wrap the caption and report
                // the height it needs.
                aRect = Types.Unit.Bounds(0, 0, FCaller.RealMaxWidth(), 0);
                GetTextSize(base.Caption, ref aRect);
                // TxRect keeps the bare text size at origin 0,0, before margins are added.
                // OffsetTextRect relies on that origin.
                TRect TxRect = aRect;
                CalculateDimensions(ref aRect);
                // Width and Height must be set here, because Draw builds every region from them
                // and its SetWindowPos keeps the size.
                base.BoundsRect = aRect;
                SetPosition(MousePos, ref FHintPosition, ref aRect);
                Draw(base.Canvas, FHintPosition, ref TxRect, aRect.TopLeft);
                // The text is drawn after the shape, over the fill, using the caller's color and
                // hint font.
                base.Canvas.Brush.Color = FCaller.Color;
                base.Canvas.Font = FCaller.GetHintFont();
                DrawText(base.Canvas, base.Caption, TxRect);
                if ((FCustom == true) && (FCaller as TLMDMessageHint).SetCapture)
                    Controls.Unit.SetCaptureControl(this);
            }
        }

        /// <summary>
        /// A null Caller leaves FCustom and FCaller as they were, so the hint then uses whichever
        /// mode and caller were last set.
        /// </summary>
        public void ActivateHintExt(TRect aRect, [In] string aHint, TLMDCustomShapeHint Caller)
        {
            if (Caller != null)
            {
                FCustom = true;
                FCaller = Caller;
            }
            ActivateHint(aRect, aHint);
        }

        /// <summary>
        /// Draws nothing while FCaller is null. The text style argument is 2 when the window is
        /// enabled and 1 when it is disabled.
        /// </summary>
        protected internal virtual void DrawText(TCanvas Canvas, string Caption, TRect TextRect)
        {
            if (FCaller != null)
            {
                int Format = 0;
                Format = DrawTextBiDiModeFlags(Format);
                // DT_NOPREFIX makes an ampersand show literally instead of underlining the next
                // character.
                if (FCaller.HideAccelChar)
                    Format = Format | (int)Windows.Unit.DT_NOPREFIX;
                ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, Caption, FCaller.Font3D, TextRect, (int)Windows.Unit.DT_WORDBREAK | Format, (TLMDDrawTextStyles)(ushort)(1 << (Enabled ? 1 : 0)), IntPtr.Zero);
            }
        }

        /// <summary>
        /// Uses the same BiDi and prefix flags as DrawText, so the measured size matches what is
        /// drawn later. With FCaller null, aRect is left as given.
        /// </summary>
        protected internal virtual void GetTextSize(string Caption, ref TRect aRect)
        {
            if (FCaller != null)
            {
                int Format = 0;
                Format = DrawTextBiDiModeFlags(Format);
                if (FCaller.HideAccelChar)
                    Format = Format | (int)Windows.Unit.DT_NOPREFIX;
                ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalc(Caption, FCaller.Font3D, ref aRect, FCaller.GetHintFont(), true, false, 2, Format);
            }
        }

        /// <summary>
        /// Returns the shared control held by ZALNETORShapeHint.Unit. It is virtual, so a
        /// descendant can supply another source.
        /// </summary>
        protected internal virtual TLMDCustomShapeHint GetShapeHintControl()
        {
            return Unit.ShapeHintControl;
        }

        /// <summary>
        /// True only when FCaller is set, its UseSystemShadow is on, and the system drop-shadow
        /// setting is on. The setting is queried only when LMDSIWindowsXPUp is true; otherwise
        /// LDropShadow stays 0 and the result is false.
        /// </summary>
        protected internal virtual bool UseSystemShadow()
        {
            const uint SPI_GETDROPSHADOW = 0x1024;
            bool Result = false;
            LongBool LDropShadow = (LongBool)0;
            if (ZALNETORSysIn.Unit.LMDSIWindowsXPUp)
                Windows.Unit.SystemParametersInfo(SPI_GETDROPSHADOW, 0, ref LDropShadow, 0);
            if (FCaller != null)
                Result = FCaller.UseSystemShadow && (LDropShadow != (LongBool)0);
            return Result;
        }

        static TLMDShapeHintWindow()
        {
            // Forces ZALNETORShapeHint.Unit's static constructor to run, so its static state (such
            // as ShapeHintControl) is initialized before this class first uses it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShapeHint.Unit).TypeHandle);
        }

        public override void Destroy()
        {
            // Disposed_ makes repeated Destroy calls run base.Destroy only once.
            if (!Disposed_)
            {
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Calls the caller's OnCloseHintWindow with the caller as sender. Nothing happens if the
        /// caller or the handler is missing.
        /// </summary>
        private static void RaiseCloseHintWindow([In] TLMDShapeHintWindow Self)
        {
            if ((Self.FCaller != null) && (Self.FCaller.get_OnCloseHintWindow() != null))
                Self.FCaller.get_OnCloseHintWindow()(Self.FCaller);
        }

        /// <summary>
        /// Builds a region from the given points with the WINDING fill mode. The nose helpers pass
        /// three points that form the pointer triangle.
        /// </summary>
        [return: Windows.HRGN]
        private static uint CreatePolygonRegion([In] params TPoint[] Points)
        {
            return Windows.Unit.CreatePolygonRgn(Points, (Points != null) ? Points.Length : 0, Windows.Unit.WINDING);
        }

        /// <summary>
        /// Sets up the canvas for painting the shadow region: a solid color for hssSolid, or a
        /// pattern brush from the shadow color with the mask pen mode for hssTracing. Other styles
        /// leave the canvas as it is.
        /// </summary>
        private static void ApplyShadowBrush([In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self)
        {
            {
                TLMDCustomShapeHint vcl_local_Self_FCaller = Self.FCaller;
                switch (vcl_local_Self_FCaller.Shadow.Style)
                {
                    case ZALNETOR.Vcl.ZALNETORGraph.TLMDShadowStyle.hssSolid:
                        {
                            AState.ACanvas.Brush.Color = vcl_local_Self_FCaller.Shadow.Color;
                            AState.ACanvas.Pen.Style = TPenStyle.psClear;
                            break;
                        }
                    case ZALNETOR.Vcl.ZALNETORGraph.TLMDShadowStyle.hssTracing:
                        {
                            AState.ACanvas.Brush.Bitmap = ZALNETORClass.Unit.ZALNETORApplication.GetBrushBitmap(vcl_local_Self_FCaller.Shadow.Color);
                            AState.ACanvas.Pen.Mode = TPenMode.pmMask;
                            AState.ACanvas.Pen.Style = TPenStyle.psClear;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Restores normal drawing after the shadow: a solid copy-mode pen in BorderColor and a
        /// solid brush in Color. The brush bitmap is cleared so the tracing pattern does not carry
        /// into the body fill.
        /// </summary>
        private static void ResetPenAndBrush([In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self)
        {
            {
                TLMDCustomShapeHint vcl_local_Self_FCaller = Self.FCaller;
                {
                    AState.ACanvas.Pen.Style = TPenStyle.psSolid;
                    AState.ACanvas.Pen.Mode = TPenMode.pmCopy;
                    AState.ACanvas.Pen.Color = vcl_local_Self_FCaller.BorderColor;
                    AState.ACanvas.Brush.Bitmap = null;
                    AState.ACanvas.Brush.Color = vcl_local_Self_FCaller.Color;
                    AState.ACanvas.Brush.Style = TBrushStyle.bsSolid;
                }
            }
        }

        /// <summary>
        /// In region-only mode it creates an elliptic region inset by one pixel at the top and
        /// right. In path mode it builds ARgn from the ellipse path, if ARgn is still zero, and
        /// then always leaves the ellipse recorded as the current path for StrokeAndFillPath.
        /// </summary>
        private static void AddEllipsePath([In] ref ShapeHintDrawState AState, int x, int y, int x1, int y1, bool ARgnOnly, [Windows.HRGN] ref uint ARgn)
        {
            if (ARgnOnly)
            {
                TRect LRect = Types.Unit.Rect(x, y + 1, x1 - 1, y1);
                ARgn = Windows.Unit.CreateEllipticRgnIndirect(ref LRect);
            }
            else
            {
                if (ARgn == 0)
                {
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    AState.ACanvas.Ellipse(Types.Unit.Rect(x, y + 1, x1 - 1, y1));
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    ARgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    // The same ellipse is recorded again and widened by the current pen. Its
                    // region is ORed in so the stroked border lies inside the window region and is
                    // not clipped.
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    AState.ACanvas.Ellipse(Types.Unit.Rect(x, y + 1, x1 - 1, y1));
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    Windows.Unit.WidenPath(AState.ACanvas.Handle);
                    uint xLRgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.CombineRgn(ARgn, ARgn, xLRgn, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(xLRgn);
                }
                // This path is left open in the device context; Draw consumes it with
                // StrokeAndFillPath.
                Windows.Unit.BeginPath(AState.ACanvas.Handle);
                AState.ACanvas.Ellipse(Types.Unit.Rect(x, y + 1, x1 - 1, y1));
                Windows.Unit.EndPath(AState.ACanvas.Handle);
            }
        }

        /// <summary>
        /// Works like AddEllipsePath for hsRect and hsRoundRect: either a plain region with a 16x16
        /// corner rounding, or a path-derived region plus the widened outline. The path is always
        /// left recorded. In region-only mode, other styles leave ARgn untouched.
        /// </summary>
        private static void AddRectPath([In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self, int x, int y, int x1, int y1, byte flag, bool ARgnOnly, [Windows.HRGN] ref uint ARgn)
        {
            // The bounds are copied into a ShapePoint so DrawRectShape can take them by ref.
            ShapePoint vcl_state = new ShapePoint();
            vcl_state.y1 = y1;
            vcl_state.x1 = x1;
            vcl_state.y = y;
            vcl_state.x = x;
            if (ARgnOnly)
            {
                switch (Self.FCaller.Style)
                {
                    case TLMDHintStyle.hsRect:
                        ARgn = Windows.Unit.CreateRectRgn(vcl_state.x, vcl_state.y + 1, vcl_state.x1 - 1, vcl_state.y1);
                        break;
                    case TLMDHintStyle.hsRoundRect:
                        ARgn = Windows.Unit.CreateRoundRectRgn(vcl_state.x, vcl_state.y + 1, vcl_state.x1 - 1, vcl_state.y1, 16, 16);
                        break;
                }
            }
            else
            {
                if (ARgn == 0)
                {
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawRectShape(ref vcl_state, ref AState, Self);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    ARgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawRectShape(ref vcl_state, ref AState, Self);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    Windows.Unit.WidenPath(AState.ACanvas.Handle);
                    uint xLRgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.CombineRgn(ARgn, ARgn, xLRgn, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(xLRgn);
                }
                Windows.Unit.BeginPath(AState.ACanvas.Handle);
                DrawRectShape(ref vcl_state, ref AState, Self);
                Windows.Unit.EndPath(AState.ACanvas.Handle);
            }
        }

        /// <summary>
        /// Draws the body with the same inset (y+1, x1-1) that AddRectPath uses for regions. When
        /// called between BeginPath and EndPath, this records a path instead of painting.
        /// </summary>
        private static void DrawRectShape([In] ref ShapePoint APoint, [In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self)
        {
            {
                TLMDCustomShapeHint vcl_local_Self_FCaller = Self.FCaller;
                switch (vcl_local_Self_FCaller.Style)
                {
                    case TLMDHintStyle.hsRect:
                        AState.ACanvas.Rectangle(APoint.x, APoint.y + 1, APoint.x1 - 1, APoint.y1);
                        break;
                    case TLMDHintStyle.hsRoundRect:
                        AState.ACanvas.RoundRect(APoint.x, APoint.y + 1, APoint.x1 - 1, APoint.y1, 16, 16);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the body plus a triangle pointer with its base on StartPoint's row, 25 pixels
        /// long, and its tip at EndPoint. In region-only mode the triangle is added only when flag
        /// is nonzero. In path mode it unions the body and pointer regions with their widened
        /// outlines, stores a widened base strip in AState.LPntRgn, and leaves body and pointer
        /// recorded as one path.
        /// </summary>
        private static void AddNoseRectPath([In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self, int x, int y, int x1, int y1, TPoint stp, TPoint ep, byte flag, bool ARgnOnly, [Windows.HRGN] ref uint ARgn, [Windows.HRGN] ref uint APntRgn)
        {
            ShapeHintBounds vcl_state = new ShapeHintBounds();
            vcl_state.EndPoint = ep;
            vcl_state.StartPoint = stp;
            vcl_state.y1 = y1;
            vcl_state.x1 = x1;
            vcl_state.y = y;
            vcl_state.x = x;
            if (ARgnOnly)
            {
                switch (Self.FCaller.Style)
                {
                    case TLMDHintStyle.hsNoseRect:
                        ARgn = Windows.Unit.CreateRectRgn(vcl_state.x, vcl_state.y + 1, vcl_state.x1 - 1, vcl_state.y1);
                        break;
                    case TLMDHintStyle.hsNoseRoundRect:
                        ARgn = Windows.Unit.CreateRoundRectRgn(vcl_state.x, vcl_state.y + 1, vcl_state.x1 - 1, vcl_state.y1, 16, 16);
                        break;
                }
                if (flag != 0)
                {
                    uint xLRgn = CreatePolygonRegion(vcl_state.StartPoint, vcl_state.EndPoint, Types.Unit.Point(vcl_state.StartPoint.X + 25, vcl_state.StartPoint.Y));
                    Windows.Unit.CombineRgn(ARgn, xLRgn, ARgn, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(xLRgn);
                }
            }
            else
            {
                if (ARgn == 0)
                {
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawNoseRectBody(ref vcl_state, ref AState, Self);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    ARgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawNoseRectBody(ref vcl_state, ref AState, Self);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    Windows.Unit.WidenPath(AState.ACanvas.Handle);
                    uint xLRgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.CombineRgn(ARgn, ARgn, xLRgn, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(xLRgn);
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawNosePointer(ref vcl_state, ref AState);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    uint LRgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawNosePointer(ref vcl_state, ref AState);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    Windows.Unit.WidenPath(AState.ACanvas.Handle);
                    uint LRgn1 = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.CombineRgn(LRgn, LRgn, LRgn1, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(LRgn1);
                    // This strip runs from 2 pixels inside each end of the pointer base. Draw
                    // paints it with the fill color to cover the border line at that seam.
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    AState.ACanvas.MoveTo(vcl_state.StartPoint.X + 2, vcl_state.StartPoint.Y);
                    AState.ACanvas.LineTo(vcl_state.StartPoint.X + 25 - 2, vcl_state.StartPoint.Y);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    Windows.Unit.WidenPath(AState.ACanvas.Handle);
                    AState.LPntRgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.CombineRgn(ARgn, LRgn, ARgn, Windows.Unit.RGN_OR);
                    Windows.Unit.CombineRgn(ARgn, LRgn, ARgn, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(LRgn);
                }
                // The body and pointer go into one path, so StrokeAndFillPath fills and strokes
                // them together.
                Windows.Unit.BeginPath(AState.ACanvas.Handle);
                DrawNoseRectBody(ref vcl_state, ref AState, Self);
                DrawNosePointer(ref vcl_state, ref AState);
                Windows.Unit.EndPath(AState.ACanvas.Handle);
            }
        }

        private static void DrawNoseRectBody([In] ref ShapeHintBounds ABounds, [In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self)
        {
            {
                TLMDCustomShapeHint vcl_local_Self_FCaller = Self.FCaller;
                switch (vcl_local_Self_FCaller.Style)
                {
                    case TLMDHintStyle.hsNoseRect:
                        AState.ACanvas.Rectangle(ABounds.x, ABounds.y + 1, ABounds.x1 - 1, ABounds.y1);
                        break;
                    case TLMDHintStyle.hsNoseRoundRect:
                        AState.ACanvas.RoundRect(ABounds.x, ABounds.y + 1, ABounds.x1 - 1, ABounds.y1, 16, 16);
                        break;
                }
            }
        }

        /// <summary>
        /// The triangle's base runs from StartPoint 25 pixels to the right, and its apex is
        /// EndPoint.
        /// </summary>
        private static void DrawNosePointer([In] ref ShapeHintBounds ABounds, [In] ref ShapeHintDrawState AState)
        {
            TCanvas LCanvas = AState.ACanvas;
            LCanvas.Polygon(new TPoint[] { ABounds.StartPoint, ABounds.EndPoint, Types.Unit.Point(ABounds.StartPoint.X + 25, ABounds.StartPoint.Y) });
        }

        /// <summary>
        /// Moves the ellipse rectangle down one pixel to match the other shapes' top inset. In
        /// region-only mode, a nonzero flag adds a triangle from two points on the ellipse, at
        /// StartAngle and StartAngle+25, to the tip TextPoint. In path mode the outline comes from
        /// DrawNoseEllipseArc.
        /// </summary>
        private static void AddNoseEllipsePath([In] ref ShapeHintDrawState AState, TRect aRect, ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle sta, TPoint tp, byte flag, bool ARgnOnly, [Windows.HRGN] ref uint ARgn)
        {
            ShapeHintGeometry vcl_state = new ShapeHintGeometry();
            vcl_state.TextPoint = tp;
            vcl_state.StartAngle = sta;
            vcl_state.aRect = aRect;
            {
                vcl_state.aRect.Top = vcl_state.aRect.Top + 1;
                vcl_state.aRect.Bottom = vcl_state.aRect.Bottom + 1;
            }
            if (ARgnOnly)
            {
                ARgn = Windows.Unit.CreateEllipticRgnIndirect(ref vcl_state.aRect);
                if (flag != 0)
                {
                    vcl_state.StartPoint = Unit.ZALNETOREllipticAngleToPoint(vcl_state.aRect, vcl_state.StartAngle, 3);
                    // The angle arithmetic is done on ushort values, so with 305 the second point
                    // is taken at 330.
                    vcl_state.EndPoint = Unit.ZALNETOREllipticAngleToPoint(vcl_state.aRect, (TLMDAngle)(ushort)((int)vcl_state.StartAngle + 25), 3);
                    uint xLRgn = CreatePolygonRegion(vcl_state.StartPoint, vcl_state.TextPoint, vcl_state.EndPoint);
                    Windows.Unit.CombineRgn(ARgn, xLRgn, ARgn, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(xLRgn);
                }
            }
            else
            {
                if (ARgn == 0)
                {
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawNoseEllipseArc(ref AState, ref vcl_state);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    ARgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.BeginPath(AState.ACanvas.Handle);
                    DrawNoseEllipseArc(ref AState, ref vcl_state);
                    Windows.Unit.EndPath(AState.ACanvas.Handle);
                    Windows.Unit.WidenPath(AState.ACanvas.Handle);
                    uint xLRgn = Windows.Unit.PathToRegion(AState.ACanvas.Handle);
                    Windows.Unit.CombineRgn(ARgn, ARgn, xLRgn, Windows.Unit.RGN_OR);
                    Windows.Unit.DeleteObject(xLRgn);
                }
                Windows.Unit.BeginPath(AState.ACanvas.Handle);
                DrawNoseEllipseArc(ref AState, ref vcl_state);
                Windows.Unit.EndPath(AState.ACanvas.Handle);
            }
        }

        /// <summary>
        /// Records one closed outline: a line from the tip to EndPoint, then ArcTo along the
        /// ellipse from EndPoint to StartPoint, following the device context's arc direction, then
        /// a line back to the tip. StartPoint and EndPoint are written back into AGeometry through
        /// the ref parameter.
        /// </summary>
        private static void DrawNoseEllipseArc([In] ref ShapeHintDrawState AState, [In] ref ShapeHintGeometry AGeometry)
        {
            AGeometry.StartPoint = Unit.ZALNETOREllipticAngleToPoint(AGeometry.aRect, AGeometry.StartAngle, 0);
            AGeometry.EndPoint = Unit.ZALNETOREllipticAngleToPoint(AGeometry.aRect, (TLMDAngle)(ushort)((int)AGeometry.StartAngle + 25), 0);
            AState.ACanvas.MoveTo(AGeometry.TextPoint.X, AGeometry.TextPoint.Y);
            AState.ACanvas.LineTo(AGeometry.EndPoint.X, AGeometry.EndPoint.Y);
            Windows.Unit.ArcTo(AState.ACanvas.Handle, AGeometry.aRect.Left, AGeometry.aRect.Top, AGeometry.aRect.Right, AGeometry.aRect.Bottom, AGeometry.EndPoint.X, AGeometry.EndPoint.Y, AGeometry.StartPoint.X, AGeometry.StartPoint.Y);
            AState.ACanvas.LineTo(AGeometry.TextPoint.X, AGeometry.TextPoint.Y);
        }

        /// <summary>
        /// Moves TxRect, which starts at 0,0 with the bare text size, into the shape's text area
        /// for the current style and corner. For hsEllipse, text 90 by 30 with depth 3 is offset by
        /// (87/5+1, 27/5+3) = (18, 8).
        /// </summary>
        private static void OffsetTextRect([In] ref ShapeHintDrawState AState, [In] ref TRect TxRect, [In] TLMDShapeHintWindow Self)
        {
            {
                TLMDCustomShapeHint vcl_local_Self_FCaller = Self.FCaller;
                switch (vcl_local_Self_FCaller.Style)
                {
                    case TLMDHintStyle.hsRect:
                        {
                            Types.Unit.OffsetRect(ref TxRect, 4, 3);
                            break;
                        }
                    case TLMDHintStyle.hsRoundRect:
                        {
                            Types.Unit.OffsetRect(ref TxRect, 7, 4);
                            break;
                        }
                    case TLMDHintStyle.hsEllipse:
                        {
                            Types.Unit.OffsetRect(ref TxRect, (TxRect.Right - (int)vcl_local_Self_FCaller.Shadow.Depth) / 5 + 1, (TxRect.Bottom - (int)vcl_local_Self_FCaller.Shadow.Depth) / 5 + 3);
                            break;
                        }
                    case TLMDHintStyle.hsNoseEllipse:
                        {
                            switch (AState.AHintPosition)
                            {
                                case TLMDHintPosition.hpAboveRight:
                                    {
                                        // Centers the text horizontally; the +15 moves it right,
                                        // clear of the pointer band. With Width 183 and text 90
                                        // wide, Left is (183-90+15)/2=54 and Right becomes 144.
                                        // Adding Left to Right works only because TxRect started
                                        // at x=0.
                                        TxRect.Left = (Self.Width - (TxRect.Right - TxRect.Left) + 15) / 2;
                                        TxRect.Right = TxRect.Right + TxRect.Left;
                                        TxRect.Top = (Self.Height - (TxRect.Bottom - TxRect.Top) - 15) / 2;
                                        TxRect.Bottom = TxRect.Bottom + TxRect.Top;
                                        break;
                                    }
                                case TLMDHintPosition.hpAboveLeft:
                                    {
                                        TxRect.Left = (Self.Width - (TxRect.Right - TxRect.Left) - 15) / 2;
                                        TxRect.Right = TxRect.Right + TxRect.Left;
                                        TxRect.Top = (Self.Height - (TxRect.Bottom - TxRect.Top) - 15) / 2;
                                        TxRect.Bottom = TxRect.Bottom + TxRect.Top;
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowLeft:
                                    {
                                        // For below placements the pointer band is at the top, so
                                        // the text moves down by 15 plus a third of the text
                                        // height.
                                        Types.Unit.OffsetRect(ref TxRect, 0, 15 + (TxRect.Bottom - (int)vcl_local_Self_FCaller.Shadow.Depth) / 3 + 3);
                                        TxRect.Left = (Self.Width - (TxRect.Right - TxRect.Left) - 15) / 2;
                                        TxRect.Right = TxRect.Right + TxRect.Left;
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowRight:
                                    {
                                        Types.Unit.OffsetRect(ref TxRect, 7 + (TxRect.Right - (int)vcl_local_Self_FCaller.Shadow.Depth) / 3, 15 + (TxRect.Bottom - (int)vcl_local_Self_FCaller.Shadow.Depth) / 3 + 3);
                                        break;
                                    }
                            }
                            break;
                        }
                    case TLMDHintStyle.hsNoseRect:
                    case TLMDHintStyle.hsNoseRoundRect:
                        {
                            switch (AState.AHintPosition)
                            {
                                // The offsets depend on where the 15-pixel band is: x goes to 20
                                // when the pointer is on the left (right placements), and y goes
                                // to 19 when it is on top (below placements). Otherwise x is 5 and
                                // y is 4.
                                case TLMDHintPosition.hpAboveRight:
                                    {
                                        Types.Unit.OffsetRect(ref TxRect, 20, 4);
                                        break;
                                    }
                                case TLMDHintPosition.hpAboveLeft:
                                    {
                                        Types.Unit.OffsetRect(ref TxRect, 5, 4);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowLeft:
                                    {
                                        Types.Unit.OffsetRect(ref TxRect, 5, 19);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowRight:
                                    {
                                        Types.Unit.OffsetRect(ref TxRect, 20, 19);
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Always builds plain regions into LRgnS. The shadow has the hint's shape shifted by
        /// Shadow.Depth toward the bottom right, reaching the window's edges. For a 120x60 hsRect
        /// with depth 4, the shadow spans 4..120 by 4..59 before the helper's one-pixel inset.
        /// </summary>
        private static void BuildShadowRegions([In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self)
        {
            {
                TLMDCustomShapeHint vcl_local_Self_FCaller = Self.FCaller;
                switch (vcl_local_Self_FCaller.Style)
                {
                    case TLMDHintStyle.hsRect:
                        {
                            AddRectPath(ref AState, Self, (int)vcl_local_Self_FCaller.Shadow.Depth, (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width, Self.Height - 1, (byte)0, true, ref AState.LRgnS);
                            break;
                        }
                    case TLMDHintStyle.hsRoundRect:
                        {
                            AddRectPath(ref AState, Self, (int)vcl_local_Self_FCaller.Shadow.Depth, (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width, Self.Height - 1, (byte)0, true, ref AState.LRgnS);
                            break;
                        }
                    case TLMDHintStyle.hsEllipse:
                        {
                            AddEllipsePath(ref AState, (int)vcl_local_Self_FCaller.Shadow.Depth, (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width, Self.Height, true, ref AState.LRgnS);
                            break;
                        }
                    case TLMDHintStyle.hsNoseEllipse:
                        {
                            switch (AState.AHintPosition)
                            {
                                case TLMDHintPosition.hpAboveRight:
                                    {
                                        // For the nose shapes the tip sits at the window corner
                                        // nearest the hint's origin point, here bottom-left, and
                                        // the 15-pixel band is kept on that side.
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect((int)vcl_local_Self_FCaller.Shadow.Depth + 15, (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width, Self.Height - 15), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(225), Types.Unit.Point(0, Self.Height), (byte)1, true, ref AState.LRgnS);
                                        break;
                                    }
                                case TLMDHintPosition.hpAboveLeft:
                                    {
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect((int)vcl_local_Self_FCaller.Shadow.Depth, (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width - 15, Self.Height - 15), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(305), Types.Unit.Point(Self.Width, Self.Height), (byte)1, true, ref AState.LRgnS);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowLeft:
                                    {
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect((int)vcl_local_Self_FCaller.Shadow.Depth, 15 + (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width - 15, Self.Height - 1), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(45), Types.Unit.Point(Self.Width, (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)1, true, ref AState.LRgnS);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowRight:
                                    {
                                        // Flag 0 here builds this shadow without the pointer
                                        // triangle.
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect((int)vcl_local_Self_FCaller.Shadow.Depth + 15, (int)vcl_local_Self_FCaller.Shadow.Depth + 15, Self.Width, Self.Height - 1), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(125), Types.Unit.Point((int)vcl_local_Self_FCaller.Shadow.Depth, (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)0, true, ref AState.LRgnS);
                                        break;
                                    }
                            }
                            break;
                        }
                    case TLMDHintStyle.hsNoseRect:
                    case TLMDHintStyle.hsNoseRoundRect:
                        {
                            switch (AState.AHintPosition)
                            {
                                case TLMDHintPosition.hpAboveRight:
                                    {
                                        AddNoseRectPath(ref AState, Self, (int)vcl_local_Self_FCaller.Shadow.Depth + 15, (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width, Self.Height - 15, Types.Unit.Point((int)vcl_local_Self_FCaller.Shadow.Depth + 15 + 10, Self.Height - 15 - 1), Types.Unit.Point(0, Self.Height), (byte)1, true, ref AState.LRgnS, ref AState.LPntRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpAboveLeft:
                                    {
                                        AddNoseRectPath(ref AState, Self, (int)vcl_local_Self_FCaller.Shadow.Depth, (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width - 15, Self.Height - 15, Types.Unit.Point(Self.Width - 15 - 10 - 25, Self.Height - 15 - 1), Types.Unit.Point(Self.Width, Self.Height), (byte)1, true, ref AState.LRgnS, ref AState.LPntRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowLeft:
                                    {
                                        AddNoseRectPath(ref AState, Self, (int)vcl_local_Self_FCaller.Shadow.Depth, 15 + (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width - 15, Self.Height - 1, Types.Unit.Point(Self.Width - 15 - 10 - 25, 15 + (int)vcl_local_Self_FCaller.Shadow.Depth + 1), Types.Unit.Point(Self.Width, (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)1, true, ref AState.LRgnS, ref AState.LPntRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowRight:
                                    {
                                        // Flag 0 here also builds this shadow without the pointer.
                                        AddNoseRectPath(ref AState, Self, 15 + (int)vcl_local_Self_FCaller.Shadow.Depth, 15 + (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Width, Self.Height - 1, Types.Unit.Point(25 + (int)vcl_local_Self_FCaller.Shadow.Depth + 25, 15 + (int)vcl_local_Self_FCaller.Shadow.Depth), Types.Unit.Point((int)vcl_local_Self_FCaller.Shadow.Depth, (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)0, true, ref AState.LRgnS, ref AState.LPntRgn);
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds the hint body into LRgn (and LPntRgn for nose rectangles in path mode), leaving
        /// Shadow.Depth pixels free at the right and bottom for the shadow. Flag 2 always includes
        /// the pointer. With aRgnOnly false, the last outline stays recorded as a path for Draw's
        /// StrokeAndFillPath.
        /// </summary>
        private static void BuildShapeRegions([In] ref ShapeHintDrawState AState, [In] TLMDShapeHintWindow Self, bool aRgnOnly)
        {
            {
                TLMDCustomShapeHint vcl_local_Self_FCaller = Self.FCaller;
                switch (vcl_local_Self_FCaller.Style)
                {
                    case TLMDHintStyle.hsRect:
                    case TLMDHintStyle.hsRoundRect:
                        {
                            AddRectPath(ref AState, Self, 1, 0, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth, (byte)1, aRgnOnly, ref AState.LRgn);
                            break;
                        }
                    case TLMDHintStyle.hsEllipse:
                        {
                            AddEllipsePath(ref AState, 0, 0, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth, aRgnOnly, ref AState.LRgn);
                            break;
                        }
                    case TLMDHintStyle.hsNoseEllipse:
                        {
                            switch (AState.AHintPosition)
                            {
                                case TLMDHintPosition.hpAboveRight:
                                    {
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect(15, 0, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth - 15), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(225), Types.Unit.Point(0, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)2, aRgnOnly, ref AState.LRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpAboveLeft:
                                    {
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect(0, 0, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth - 15, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth - 15), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(305), Types.Unit.Point(Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)2, aRgnOnly, ref AState.LRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowLeft:
                                    {
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect(0, 15, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth - 15, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(45), Types.Unit.Point(Self.Width, 0), (byte)2, aRgnOnly, ref AState.LRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowRight:
                                    {
                                        AddNoseEllipsePath(ref AState, Types.Unit.Rect(15, 15, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth), (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(125), Types.Unit.Point(0, 0), (byte)2, aRgnOnly, ref AState.LRgn);
                                        break;
                                    }
                            }
                            break;
                        }
                    case TLMDHintStyle.hsNoseRect:
                    case TLMDHintStyle.hsNoseRoundRect:
                        {
                            switch (AState.AHintPosition)
                            {
                                case TLMDHintPosition.hpAboveRight:
                                    {
                                        // In this case the pointer base runs from x 25 to 50 along
                                        // the body's bottom row, and the tip is at the window's
                                        // bottom-left, just above the shadow margin.
                                        AddNoseRectPath(ref AState, Self, 15, 0, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth - 15, Types.Unit.Point(25, Self.Height - 15 - 1 - (int)vcl_local_Self_FCaller.Shadow.Depth), Types.Unit.Point(0, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)2, aRgnOnly, ref AState.LRgn, ref AState.LPntRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpAboveLeft:
                                    {
                                        AddNoseRectPath(ref AState, Self, 1, 0, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth - 15, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth - 15, Types.Unit.Point(Self.Width - 15 - (int)vcl_local_Self_FCaller.Shadow.Depth - 10 - 25, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth - 15 - 1), Types.Unit.Point(Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth), (byte)2, aRgnOnly, ref AState.LRgn, ref AState.LPntRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowLeft:
                                    {
                                        // The base sits at y 16, just inside the body, which
                                        // starts at y 15 so the 15-pixel pointer band at the top
                                        // is left free.
                                        AddNoseRectPath(ref AState, Self, 1, 15, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth - 15, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth, Types.Unit.Point(Self.Width - 15 - (int)vcl_local_Self_FCaller.Shadow.Depth - 10 - 25, 16), Types.Unit.Point(Self.Width, 0), (byte)2, aRgnOnly, ref AState.LRgn, ref AState.LPntRgn);
                                        break;
                                    }
                                case TLMDHintPosition.hpBelowRight:
                                    {
                                        AddNoseRectPath(ref AState, Self, 15, 15, Self.Width - (int)vcl_local_Self_FCaller.Shadow.Depth, Self.Height - (int)vcl_local_Self_FCaller.Shadow.Depth, Types.Unit.Point(25, 16), Types.Unit.Point(0, 0), (byte)2, aRgnOnly, ref AState.LRgn, ref AState.LPntRgn);
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
        }
    }
}
