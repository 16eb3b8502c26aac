/*
 * Paints a custom title bar over the owner form's non-client area by hooking its window procedure.
 * On WM_NCPAINT and WM_NCACTIVATE, WndProc lets the previous handler draw the standard frame and
 * then calls PaintTitleBar. PaintTitleBar binds the shared FCanvas to the window DC and draws a
 * gradient, the saved icon and the caption, or hands those areas to OnPaint and OnCaptionPaint.
 * Property setters store a value and then repaint, or in pcNone ask the system to redraw through
 * NCPaint. Without fsUseFormCaption, the form's caption is held in FCaption while the form itself
 * shows a single space.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Delphi.System;
using LongBool = Borland.Delphi.System.LongBool;

namespace ZALNETOR.Vcl.ZALNETORFormStyler
{
    public partial class TLMDFormStyler : ZALNETORWndProcComponent.TLMDWndProcComponent
    {
        /// <summary>
        /// Bits tested against ComponentState. Loading suppresses painting and caption moves,
        /// destroying suppresses the final NCPaint, and designing blocks painting and turns on the
        /// duplicate check in the constructor.
        /// </summary>
        private const int ComponentLoading = 1;
        private const int ComponentDestroying = 8;
        private const int ComponentDesigning = 16;

        /// <summary>
        /// The constructor sets this on Windows 98, Windows 2000 or a themed application. Together
        /// with fsCheckSystemGradient, it stops all painting unless the color depth is 8 bits or
        /// less.
        /// </summary>
        internal bool FHideGradient;
        internal TAlignment FAlignment;
        internal Vcl.ZALNETORGraph.TLMDColorCount FColors;
        internal TCanvas FCanvas;
        internal TFont FFont;
        internal ZALNETOR3DCaption.TLMD3DCaption FFont3D;
        /// <summary>
        /// Activation state taken from the last WM_NCACTIVATE. It picks the gradient and text
        /// colors, and decides whether an inactive frame is painted at all.
        /// </summary>
        internal bool FWNDActive;
        internal Vcl.ZALNETORCustomFormFill.TLMDPaintMode FPaintMode;
        internal TLMDFormStyleOptions FOptions;
        /// <summary>
        /// Set from each paint's drawing-area result and exposed as SmallCaption. It stays false
        /// until the first paint.
        /// </summary>
        internal bool FSmallCaption;
        internal Vcl.ZALNETORCustomFormFill.TLMDPaintEvent FOnPaint;
        internal Vcl.ZALNETORCustomFormFill.TLMDPaintEvent FOnCaptionPaint;
        /// <summary>
        /// Text drawn in the caption. With fsUseFormCaption it is refreshed from the form before
        /// each paint; otherwise it holds the form's real caption.
        /// </summary>
        internal string FCaption;
        /// <summary>
        /// Icon area copied off the frame by a paint with CreateIcon true, and drawn back over the
        /// gradient by later paints. RestoreState empties it.
        /// </summary>
        internal TBitmap FIconBitmap;

        static TLMDFormStyler()
        {
            // Forces the static initializer of Unit to run before this class is used.
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// Static forwarder to CallPrevWndProc, used for every message that WndProc passes on.
        /// </summary>
        private static void CallPreviousWndProc(
            [In()] ref TMessage Message,
            [In()] TLMDFormStyler Self)
        {
            Self.CallPrevWndProc(ref Message);
        }

        /// <summary>
        /// True while PaintTitleBar has FCanvas bound to a window DC; a call that arrives then
        /// returns without drawing.
        /// </summary>
        internal bool Painting;

        /// <summary>
        /// Draws straight into the window DC. Nothing is drawn at design time, when disabled, in
        /// pcNone mode, for an invisible window, or without an owner handle. A minimized window is
        /// painted only under NewStyleControls. When CreateIcon is true, the icon area of the
        /// current frame is copied into FIconBitmap before the gradient covers it. When it is
        /// false, the last copy is reused.
        /// </summary>
        internal void PaintTitleBar(bool CreateIcon)
        {
            TCanvas TmpCanv = null;
            ushort DrawOptions = 0;
            uint PaintRgn = 0;
            TRect WndRect = default;
            TRect DrawRect = default;
            Borland.Vcl.Windows.tagNONCLIENTMETRICS NonClientMetrics = default;
            TBitmap IconBitmap = null;
            uint PaintContext = 0;
            TColor IconColor = 0;
            if (((int)TComponentHelper.get_ComponentState(this) & ComponentDesigning) == 0 && Enabled && FPaintMode != Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcNone)
            {
                if (Borland.Vcl.Windows.Unit.IsIconic(WndHandle) == (LongBool)0 || Borland.Vcl.Controls.Unit.NewStyleControls)
                {
                    if (Borland.Vcl.Windows.Unit.IsWindow(WndHandle) != (LongBool)0 && Borland.Vcl.Windows.Unit.IsWindowVisible(WndHandle) != (LongBool)0 && WndOwner.HandleAllocated() && !Painting)
                    {
                        // Painting is skipped only when all three hold: FHideGradient is true,
                        // fsCheckSystemGradient is set, and the color depth is above 8 bits. For
                        // example, in a themed application on a 32-bit display with the default
                        // options, nothing is drawn.
                        if (!FHideGradient || (FOptions & TLMDFormStyleOptions.fsCheckSystemGradient) == 0 || Vcl.ZALNETORSysIn.Unit.LMDSIColorDepth() <= 8)
                        {
                            // With fsUseFormCaption the form's current caption is copied in, so
                            // the drawn text follows the form.
                            if ((FOptions & TLMDFormStyleOptions.fsUseFormCaption) != 0)
                            {
                                FCaption = WndOwner.Caption;
                            }
                            // GetWindowDC covers the whole window, frame included. The finally
                            // block unbinds the canvas and releases the DC on every exit,
                            // including the early returns further down.
                            PaintContext = Borland.Vcl.Windows.Unit.GetWindowDC(WndHandle);
                            try
                            {
                                Painting = true;
                                // TmpCanv is the same object as FCanvas, so font and brush
                                // settings made through it apply to the canvas that draws.
                                TmpCanv = FCanvas;
                                FCanvas.Handle = PaintContext;
                                // The input flags start at 1, add 2 for owner draw with
                                // fsAdjustRect, and add 32 for a bsSingle border.
                                // LMDNCCalcDrawingArea fills WndRect and DrawRect and rewrites the
                                // flags; bits 4 and 8 of the result are read below.
                                DrawOptions = 1;
                                if (FPaintMode == Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcOwnerDraw && (FOptions & TLMDFormStyleOptions.fsAdjustRect) != 0)
                                {
                                    DrawOptions |= ((ushort)2);
                                }

                                if (WndOwner.BorderStyle == Borland.Vcl.Forms.TFormBorderStyle.bsSingle)
                                {
                                    DrawOptions |= ((ushort)32);
                                }

                                Vcl.ZALNETORSysIn.Unit.LMDNCCalcDrawingArea(WndHandle, ref WndRect, ref DrawRect, ref DrawOptions);
                                FSmallCaption = (DrawOptions & 4) == 4;
                                if (FPaintMode == Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcOwnerDraw)
                                {
                                    if (FOnPaint != null)
                                    {
                                        // The clip region keeps the handler inside WndRect. The
                                        // finally block clears the clip and deletes the region
                                        // even if the handler throws.
                                        PaintRgn = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref WndRect);
                                        try
                                        {
                                            Borland.Vcl.Windows.Unit.SelectClipRgn(FCanvas.Handle, PaintRgn);
                                            FOnPaint(this, FCanvas, WndRect);
                                        }
                                        finally
                                        {
                                            Borland.Vcl.Windows.Unit.SelectClipRgn(FCanvas.Handle, 0);
                                            Borland.Vcl.Windows.Unit.DeleteObject(PaintRgn);
                                        }
                                    }
                                }
                                else
                                {
                                    // Bit 8 in the returned flags gates both the icon capture here
                                    // and the icon redraw after the gradient.
                                    if ((DrawOptions & 8) == 8)
                                    {
                                        if (CreateIcon)
                                        {
                                            IconBitmap = FIconBitmap;
                                            // The bitmap spans the frame's full height and the
                                            // strip to the left of the text area. For example,
                                            // WndRect.Left 4 and DrawRect.Left 28 give a width of
                                            // 24. The copy is taken from the window DC before the
                                            // gradient paints over it.
                                            IconBitmap.Height = (WndRect.Bottom - WndRect.Top);
                                            IconBitmap.Width = (DrawRect.Left - WndRect.Left);
                                            IconBitmap.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, IconBitmap.Width, IconBitmap.Height), FCanvas, Borland.Vcl.Types.Unit.Bounds(WndRect.Left, WndRect.Top, IconBitmap.Width, IconBitmap.Height));
                                        }

                                    }

                                    // An inactive window gets a gradient only with
                                    // fsInactiveGradient; otherwise the system-drawn inactive
                                    // frame is left as it is.
                                    if (FWNDActive || (!FWNDActive && (FOptions & TLMDFormStyleOptions.fsInactiveGradient) != 0))
                                    {
                                        if (FWNDActive)
                                        {
                                            IconColor = unchecked((TColor)(-16777214)); // clActiveCaption
                                        }
                                        else
                                        {
                                            IconColor = unchecked((TColor)(-16777213)); // clInactiveCaption
                                        }

                                        // Horizontal gradient across WndRect from (TColor)0 to the
                                        // active or inactive caption color, with FColors passed as
                                        // the color count.
                                        Vcl.ZALNETORGraphUtils.Unit.ZALNETORGradientPaint(FCanvas, WndRect, (TColor)0, IconColor, FColors, Vcl.ZALNETORGraph.TLMDGradientStyle.gstHorizontal, 0, 0);
                                        if ((DrawOptions & unchecked((ushort)8)) == 8)
                                        {
                                            if (Borland.Vcl.Controls.Unit.NewStyleControls)
                                            {
                                                // The saved icon is drawn back at the frame's
                                                // top-left corner only under NewStyleControls, using
                                                // the bitmap's TransparentColor.
                                                var TmpIcon = FIconBitmap;
                                                Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(FCanvas, TRect.Bounds(WndRect.Left, WndRect.Top, TmpIcon.Width, TmpIcon.Height), FIconBitmap, (ushort)64, TmpIcon.TransparentColor);
                                            }

                                        }

                                    }

                                }

                                // With fsUseDefaultFont, the system caption font is read from
                                // NonClientMetrics, taking the small one when bit 4 came back.
                                // Without NewStyleControls, a stock font is selected and sized to
                                // DrawRect's height. Otherwise FFont is copied onto the canvas.
                                if ((FOptions & TLMDFormStyleOptions.fsUseDefaultFont) != 0)
                                {
                                    TmpCanv.Font.Style = TFontStyles.fsBold;
                                    if (Borland.Vcl.Controls.Unit.NewStyleControls)
                                    {
                                        // cbSize must hold the structure's size before
                                        // SystemParametersInfo fills NonClientMetrics.
                                        NonClientMetrics.cbSize = (uint)Marshal.SizeOf(typeof(Borland.Vcl.Windows.tagNONCLIENTMETRICS));
                                        Unit.SystemParametersInfo(41, 0, ref NonClientMetrics, 0);
                                        if ((DrawOptions & 4) == 4)
                                        {
                                            TmpCanv.Font.Handle = Borland.Vcl.Windows.Unit.CreateFontIndirect(ref NonClientMetrics.lfSmCaptionFont);
                                        }
                                        else
                                        {
                                            TmpCanv.Font.Handle = Borland.Vcl.Windows.Unit.CreateFontIndirect(ref NonClientMetrics.lfCaptionFont);
                                        }

                                        // The bold style goes on the system caption font just
                                        // created, not the component's own font.
                                        TmpCanv.Font.Style = TFontStyles.fsBold;
                                    }
                                    else
                                    {
                                        Borland.Vcl.Windows.Unit.SelectObject(TmpCanv.Handle, Borland.Vcl.Windows.Unit.GetStockObject(13));
                                        TmpCanv.Font.Height = (DrawRect.Bottom - DrawRect.Top);
                                    }

                                }
                                else
                                {
                                    TmpCanv.Font.Assign(FFont);
                                }

                                // A clear brush stops the text output from filling a background
                                // over the gradient.
                                TmpCanv.Brush.Style = TBrushStyle.bsClear;
                                // Inactive text always uses clInactiveCaptionText. Active text
                                // keeps FFont's color only when the custom font is used together
                                // with fsUseFontColor.
                                if (!FWNDActive)
                                {
                                    TmpCanv.Font.Color = unchecked((TColor)(-16777197)); // clInactiveCaptionText
                                }
                                else if ((FOptions & TLMDFormStyleOptions.fsUseDefaultFont) != 0 || (FOptions & TLMDFormStyleOptions.fsUseFontColor) == 0)
                                {
                                    // When clCaptionText resolves to the same RGB as (TColor)0,
                                    // the gradient's start color, the text is drawn white instead.
                                    if (Borland.Vcl.Graphics.Unit.ColorToRGB((TColor)0) == Borland.Vcl.Graphics.Unit.ColorToRGB(unchecked((TColor)(-16777207)))) // clCaptionText
                                    {
                                        TmpCanv.Font.Color = (TColor)16777215; // clWhite
                                    }
                                    else
                                    {
                                        TmpCanv.Font.Color = unchecked((TColor)(-16777207)); // clCaptionText
                                    }

                                }

                                // With fsDrawCaptionEvent or in owner-draw mode, OnCaptionPaint
                                // replaces the default text, clipped to DrawRect. If no handler is
                                // assigned, no caption text is drawn at all.
                                if ((FOptions & TLMDFormStyleOptions.fsDrawCaptionEvent) != 0 || FPaintMode == Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcOwnerDraw)
                                {
                                    if (FOnCaptionPaint != null)
                                    {
                                        PaintRgn = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref DrawRect);
                                        try
                                        {
                                            Borland.Vcl.Windows.Unit.SelectClipRgn(FCanvas.Handle, PaintRgn);
                                            FOnCaptionPaint(this, FCanvas, DrawRect);
                                        }
                                        finally
                                        {
                                            Borland.Vcl.Windows.Unit.SelectClipRgn(FCanvas.Handle, 0);
                                            Borland.Vcl.Windows.Unit.DeleteObject(PaintRgn);
                                        }
                                    }

                                    return;
                                }
                                else if (!FWNDActive && (FOptions & TLMDFormStyleOptions.fsUseFormCaption) != 0 && (FOptions & TLMDFormStyleOptions.fsInactiveGradient) == 0)
                                {
                                    return;
                                }

                                // The base flags are ORed with the table entry for FAlignment's
                                // ordinal. For example, ordinal 1 maps to 2, giving 2086, while
                                // taLeftJustify maps to 0 and leaves 2084.
                                DrawOptions = ((ushort)(2084 | AlignmentTable.Alignments[(int)FAlignment]));
                                // The default font draws with DrawText straight on the DC, passing
                                // 0 as the length for a null caption. The custom font goes through
                                // ZALNETORDrawTextExt with the FFont3D effects.
                                if ((FOptions & TLMDFormStyleOptions.fsUseDefaultFont) != 0)
                                {
                                    Borland.Vcl.Windows.Unit.DrawText(TmpCanv.Handle, ZALNETORProcs.Unit.int_Ref(FCaption), 
                                    FCaption?.Length ?? 0, ref DrawRect, DrawOptions);
                                }
                                else
                                {
                                    Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(FCanvas, FCaption, FFont3D, DrawRect, DrawOptions, Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtEnabled, IntPtr.Zero);
                                }

                            }
                            finally
                            {
                                // The handle is cleared before ReleaseDC so FCanvas never refers
                                // to a released DC, and Painting is reset for the next call.
                                FCanvas.Handle = 0;
                                Borland.Vcl.Windows.Unit.ReleaseDC(WndHandle, PaintContext);
                                Painting = false;
                            }
                        }

                    }

                }

            }

        }

        /// <summary>
        /// Repaints only outside pcNone. In pcNone the setting is stored but nothing is drawn.
        /// </summary>
        internal void SetAlignment(
            TAlignment aValue)
        {
            if (aValue != FAlignment)
            {
                FAlignment = aValue;
                if (FPaintMode != Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcNone)
                {
                    PaintTitleBar(false);
                }

            }

        }

        /// <summary>
        /// Outside pcNone, the caption repaints using the saved icon. string.Equals treats two
        /// nulls as equal, so assigning null to a null caption does nothing.
        /// </summary>
        internal void SetCaption(
            [In()] string aValue)
        {
            if (!string.Equals(aValue, FCaption))
            {
                FCaption = aValue;
                if (FPaintMode != Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcNone)
                {
                    PaintTitleBar(false);
                }

            }

        }

        internal void SetColors(Vcl.ZALNETORGraph.TLMDColorCount aValue)
        {
            // Repaints only in pcControl; in other modes the new count is kept for a later paint.
            if (aValue != FColors)
            {
                FColors = aValue;
                if (FPaintMode == Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcControl)
                {
                    PaintTitleBar(false);
                }

            }

        }

        /// <summary>
        /// The component keeps its own TFont and copies the value's settings into it, so the
        /// OnChange hook to GetChange stays attached.
        /// </summary>
        internal void SetFont(
            TFont aValue) => FFont.Assign(aValue);


        /// <summary>
        /// Copies into the component's own 3D caption object, whose change hook also goes to
        /// GetChange.
        /// </summary>
        internal void SetFont3D(
            ZALNETOR3DCaption.TLMD3DCaption aValue) => FFont3D.Assign(aValue);


        /// <summary>
        /// EnabledChanged runs first because fsCheckSystemGradient decides the DWM state. In
        /// pcNone, NCPaint lets the system redraw the frame.
        /// </summary>
        internal void SetOptions(
            TLMDFormStyleOptions aValue)
        {
            if (aValue != FOptions)
            {
                // While enabled without fsUseFormCaption the form's caption is kept in FCaption (Init
                // moves it there, RestoreState gives it back), so switching that option moves it too.
                if (Enabled && ((int)TComponentHelper.get_ComponentState(this) & ComponentLoading) == 0 && ((FOptions ^ aValue) & TLMDFormStyleOptions.fsUseFormCaption) != 0)
                {
                    if ((aValue & TLMDFormStyleOptions.fsUseFormCaption) == 0)
                    {
                        FCaption = WndOwner.Caption;
                        WndOwner.Caption = " ";
                    }
                    else WndOwner.Caption = FCaption;
                }
                FOptions = aValue;
                EnabledChanged();
                if (FPaintMode == Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcNone)
                {
                    NCPaint();
                }
                else
                {
                    PaintTitleBar(true);
                }

            }

        }

        /// <summary>
        /// Leaving for pcNone hands the frame back to the system. Any other mode repaints and
        /// recaptures the icon.
        /// </summary>
        internal void SetPaintMode(
            Vcl.ZALNETORCustomFormFill.TLMDPaintMode aValue)
        {
            if (aValue != FPaintMode)
            {
                FPaintMode = aValue;
                if (FPaintMode == Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcNone)
                {
                    NCPaint();
                }
                else
                {
                    PaintTitleBar(true);
                }

            }

        }

        /// <summary>
        /// On Windows Vista and later, an enabled styler without fsCheckSystemGradient turns DWM
        /// off for its window if it is on. Otherwise, when ZALNETORDwmEnabled holds and the window
        /// has DWM off, DWM is turned back on. Earlier systems are left alone.
        /// </summary>
        protected internal override void EnabledChanged()
        {
            if (ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
            {
                if (Enabled && (FOptions & TLMDFormStyleOptions.fsCheckSystemGradient) == 0)
                {
                    if (ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORWndIsDwmEnabled((int)WndHandle))
                    {
                        ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORWndDwmDisable((int)WndHandle);
                    }

                }
                else if (ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORDwmEnabled && !ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORWndIsDwmEnabled((int)WndHandle))
                {
                    ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORWndDwmEnable((int)WndHandle);
                }

            }

        }

        protected internal override void Init()
        {
            // Nothing is set up while disabled, not even base.Init.
            if (Enabled)
            {
                base.Init();
                if ((FOptions & TLMDFormStyleOptions.fsUseFormCaption) == 0)
                {
                    FCaption = WndOwner.Caption;
                    WndOwner.Caption = " ";
                }

                // No paint is done while the component is loading.
                if (((int)TComponentHelper.get_ComponentState(this) & ComponentLoading) == 0)
                {
                    PaintTitleBar(true);
                }

            }

        }

        /// <summary>
        /// Font changes matter only when the custom font is in use and the mode is not pcNone.
        /// </summary>
        protected internal override void GetChange(
            object Sender)
        {
            if (FPaintMode != Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcNone)
            {
                if ((FOptions & TLMDFormStyleOptions.fsUseDefaultFont) == 0)
                {
                    PaintTitleBar(false);
                }

            }

        }

        protected internal override void RestoreState()
        {
            // Drops the captured icon image, gives the caption back to the form, and lets the
            // system redraw the frame unless the component is being destroyed.
            FIconBitmap.FreeImage();
            if ((FOptions & TLMDFormStyleOptions.fsUseFormCaption) == 0)
            {
                WndOwner.Caption = FCaption;
            }

            if (((int)TComponentHelper.get_ComponentState(this) & ComponentDestroying) == 0)
            {
                NCPaint();
            }

        }

        /// <summary>
        /// Everything passes straight through when disabled, in pcNone, or while destroying.
        /// </summary>
        protected internal override void WndProc(
            ref TMessage Message)
        {

            TWMNCActivate WM_NCMessage = default;
            if (!Enabled || FPaintMode == Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcNone || FDestroying)
            {
                CallPreviousWndProc(ref Message, this);
            }
            else
            {

                switch (Message.Msg)
                {
                    case Borland.Vcl.Messages.Unit.WM_NCPAINT:
                        // The system draws the standard frame first. The gradient then goes over
                        // it, and the icon is recaptured from that fresh frame.
                        CallPreviousWndProc(ref Message, this);
                        if (FWNDActive || (FOptions & TLMDFormStyleOptions.fsInactiveGradient) != 0)
                        {
                            PaintTitleBar(true);
                        }

                        Message.Result = (IntPtr)0;
                        break;
                    case Borland.Vcl.Messages.Unit.WM_NCACTIVATE:
                        // FWNDActive is set from the message before anything is drawn. The repaint
                        // after the system redraw reuses the saved icon, and the message gets 1 as
                        // its result.
                        WM_NCMessage = new TWMNCActivate(Message);
                        FWNDActive = WM_NCMessage.Active;
                        CallPreviousWndProc(ref Message, this);
                        if (FWNDActive || (FOptions & TLMDFormStyleOptions.fsInactiveGradient) != 0)
                        {
                            PaintTitleBar(false);
                        }

                        Message.Result = (IntPtr)1;
                        break;
                    case Borland.Vcl.Messages.Unit.WM_GETTEXT:
                        // With fsUseFormCaption the request goes to the previous handler. Without
                        // it the previous handler is not called and only a wrapper built from the
                        // message is filled in.
                        if ((FOptions & TLMDFormStyleOptions.fsUseFormCaption) != 0)
                        {
                            Message.Result = (IntPtr)0;
                            CallPreviousWndProc(ref Message, this);
                        }
                        else
                        {
                            TWMGetText WM_GetText = new TWMGetText(Message);
                            WM_GetText.TextMax = 0;
                            WM_GetText.Text = " ";
                            WM_GetText.Result = (IntPtr)1;
                        }

                        break;
                    case Borland.Vcl.Messages.Unit.WM_GETTEXTLENGTH:
                        // As with WM_GETTEXT, the previous handler is reached only with
                        // fsUseFormCaption.
                        if ((FOptions & TLMDFormStyleOptions.fsUseFormCaption) != 0)
                        {
                            CallPreviousWndProc(ref Message, this);
                        }
                        else
                        {
                            TMessage WM_GetTextLength = new TMessage(Message);
                            WM_GetTextLength.Result = (IntPtr)0;
                        }

                        break;
                    default:
                        CallPreviousWndProc(ref Message, this);
                        break;
                }
            }
        }

        public TLMDFormStyler(Component AOwner) : base(AOwner)
        {
            TLMDFormStyler Self = this;
            // Windows 98, Windows 2000, or an available and active theme set FHideGradient.
            if (ZALNETORSysIn.Unit.LMDSIWindows98 || ZALNETORSysIn.Unit.LMDSIWindows2000)
            {
                FHideGradient = true;
            }
            else
            {
                if (Vcl.LMDXPStyles.Unit.XPThemesAvailable && Vcl.LMDXPStyles.Unit.IsAppThemed())
                {
                    FHideGradient = true;
                }

            }

            FFont = new TFont();
            FFont.OnChange = GetChange;
            FAlignment = TAlignment.taLeftJustify;
            FColors = (Vcl.ZALNETORGraph.TLMDColorCount)32;
            FHandleMDI = true;
            FOptions = TLMDFormStyleOptions.fsAdjustRect | TLMDFormStyleOptions.fsUseDefaultFont | TLMDFormStyleOptions.fsUseFormCaption | TLMDFormStyleOptions.fsCheckSystemGradient;
            FSmallCaption = false;
            FPaintMode = Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcControl;
            FIconBitmap = new TBitmap();
            FFont3D = new ZALNETOR3DCaption.TLMD3DCaption(null);
            FFont3D.set_OnChange(GetChange);
            Painting = false;
            FCanvas = new TCanvas();
            // The canvas stays unbound until PaintTitleBar attaches a window DC.
            FCanvas.Handle = 0;
            // At design time, if ZALNETORCheckForSameClass(AOwner, ClassType(), false) returns
            // true, construction throws ELMDOneInstError carrying the class name.
            if (((int)TComponentHelper.get_ComponentState(this) & ComponentDesigning) != 0 && ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORCheckForSameClass(AOwner, ClassType(), false))
            {
                throw new ZALNETOR.Vcl.ZALNETORClass.ELMDOneInstError(ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.ClassName(ClassType()), 
                0);
            }

        }

        public override void Dispose()
        {
            // The Disposed_ flag makes repeated calls do nothing. Change handlers are detached
            // first so freeing the fonts cannot call GetChange, and the canvas handle is cleared
            // before the canvas is freed.
            if (!Disposed_)
            {
                FFont.OnChange = null;
                FFont3D.set_OnChange(null);
                FCanvas.Handle = 0;
                FCanvas.Free();
                FFont.Free();
                FFont3D.Free();
                FIconBitmap.Free();
                base.Dispose();
                Disposed_ = true;
            }

        }

        /// <summary>
        /// Repaints directly, without sending a message and without recapturing the icon, provided
        /// the owner is valid.
        /// </summary>
        public void ForceNCPaint()
        {
            if (ValidOwner())
            {
                PaintTitleBar(false);
            }

        }

        /// <summary>
        /// Sends WM_NCACTIVATE with wParam 1 to the owner, so the frame is redrawn through the
        /// message path rather than drawn here.
        /// </summary>
        public void NCPaint()
        {
            if (ValidOwner())
            {
                WndOwner.Perform(Borland.Vcl.Messages.Unit.WM_NCACTIVATE, 1, 0);
            }

        }

        [property: Browsable(false)]

        public string Caption
        {
            get => FCaption;

            [param: In()]
            set => SetCaption(value);
        }

        /// <summary>
        /// Activation state from the last WM_NCACTIVATE.
        /// </summary>
        [property: Browsable(false)]

        public bool CaptionActive => FWNDActive;


        /// <summary>
        /// Whether the last paint found a small caption.
        /// </summary>
        [property: Browsable(false)]

        public bool SmallCaption => FSmallCaption;


        public string About
        {
            [return: Vcl.ZALNETORTypes.TLMDAboutVar]
            get => base.About;

            [param: Vcl.ZALNETORTypes.TLMDAboutVar]
            set => base.About = value;

        }

        public new bool stored_About()
        {
            return base.stored_About();
        }

        [property: Browsable(true)]
        [property: DefaultValue((short)0)]

        public TAlignment Alignment
        {
            get => FAlignment;

            set => SetAlignment(value);
        }

        [property: DefaultValue((short)32)]
        [property: Browsable(true)]

        public Vcl.ZALNETORGraph.TLMDColorCount Colors
        {
            get => FColors;

            set => SetColors(value);
        }

        [property: Browsable(true)]
        [property: DefaultValue((short)(-1))]

        public new bool Enabled
        {
            get => base.Enabled;

            set => base.Enabled = value;
        }

        [property: Browsable(true)]
        public TFont Font
        {
            get => FFont;

            set => SetFont(value);
        }

        [property: Browsable(true)]
        public ZALNETOR3DCaption.TLMD3DCaption Font3D
        {
            get => FFont3D;

            set => SetFont3D(value);
        }

        [property: Browsable(true)]
        [property: DefaultValue((short)1)]

        public Vcl.ZALNETORCustomFormFill.TLMDPaintMode PaintMode
        {
            get => FPaintMode;

            set => SetPaintMode(value);
        }

        [property: DefaultValue((short)99)]
        [property: Browsable(true)]

        public TLMDFormStyleOptions Options
        {
            get => FOptions;

            set => SetOptions(value);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Vcl.ZALNETORCustomFormFill.TLMDPaintEvent get_OnPaint() => FOnPaint;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPaint(Vcl.ZALNETORCustomFormFill.TLMDPaintEvent Value) => FOnPaint = Value;

        /// <summary>
        /// The synchronized accessors lock the instance. The event holds one handler: add replaces
        /// any existing one, and remove clears it only when the same delegate is passed.
        /// </summary>
        public event Vcl.ZALNETORCustomFormFill.TLMDPaintEvent OnPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => set_OnPaint(value);

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnPaint() == value)
                {
                    set_OnPaint(null);
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Vcl.ZALNETORCustomFormFill.TLMDPaintEvent get_OnCaptionPaint() => FOnCaptionPaint;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCaptionPaint(Vcl.ZALNETORCustomFormFill.TLMDPaintEvent Value) => FOnCaptionPaint = Value;

        /// <summary>
        /// Same single-handler rules as OnPaint.
        /// </summary>
        public event Vcl.ZALNETORCustomFormFill.TLMDPaintEvent OnCaptionPaint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add => set_OnCaptionPaint(value);

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnCaptionPaint() == value)
                {
                    set_OnCaptionPaint(null);
                }
            }
        }
    }
}
