/*
 * Draws a hint popup shaped as a rectangle, rounded rectangle or ellipse, optionally with a
 * 15-pixel nose, and with an optional shadow. ActivateHint drives the sequence: it picks an anchor
 * point, measures the caption, pads the rectangle for the shape in CalculateDimensions and picks a
 * side in SetPosition. It then copies the screen pixels under that spot into a bitmap and shows
 * the window. Finally it paints shadow, shape and text over the copy with Draw and DrawText and
 * blits the result onto the window canvas. Settings come from FCaller, which is either passed in
 * through ActivateHintExt (custom mode) or taken from the unit-level ShapeHintControl; with
 * neither, the inherited hint behaviour is used. WndProc reports closing through the caller's
 * OnCloseHintWindow and, in custom mode, can drop capture and the handle on input.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORShapeHintWindow")]
public class TLMDShapeHintWindow : Borland.Vcl.Controls.THintWindow
{
    /// <summary>
    /// A nonzero result marks the background as handled, so the system does not fill it before
    /// painting.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(20)]
    public virtual void WMEraseBkgnd(ref Borland.Vcl.Messages.TWMEraseBkgnd Message)
    {
        ((Borland.Vcl.Messages.TWMNoParams)Message).Result = ((Borland.Vcl.Windows.THandle)((byte)1));
    }
    /// <summary>
    /// Turns the measured text rectangle into the window rectangle for the current Style. It passes
    /// per-style horizontal and vertical amounts to ZALNETORAdjustRect. Styles without a case leave
    /// aRect as it is.
    /// </summary>
    protected internal virtual void CalculateDimensions(ref Borland.Vcl.Types.TRect aRect)
    {
        ZALNETOR.Vcl.TLMDCustomShapeHint Caller;
        Caller = FCaller;
        switch (Caller.Style)
        {
            case ZALNETOR.Vcl.TLMDHintStyle.hsRect:
                {
                    // The plain rectangle only needs room for the shadow depth on each axis.
                    ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORAdjustRect(ref aRect, ((int)Caller.Shadow.Depth), ((int)Caller.Shadow.Depth));
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsRoundRect:
                {
                    // Rounded corners take extra room: 8 horizontally and 4 vertically on top of
                    // the shadow depth.
                    ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORAdjustRect(ref aRect, ((int)Caller.Shadow.Depth + 8), ((int)Caller.Shadow.Depth + 4));
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsNoseRect:
            case ZALNETOR.Vcl.TLMDHintStyle.hsNoseRoundRect:
                {
                    // The width is raised to at least 46 before padding. The extra 15 on each axis
                    // is the room the nose takes, matching the 15-pixel offsets Draw uses for the
                    // body.
                    if (aRect.Right < 46)
                        aRect.Right = 46;
                    ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORAdjustRect(ref aRect, (15 + (int)Caller.Shadow.Depth + 8), (15 + (int)Caller.Shadow.Depth + 3));
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsEllipse:
                {
                    // The ellipse is padded by a third of the text size plus the shadow depth. For
                    // example, a 90 by 30 text rect with depth 4 gets 34 and 14.
                    ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORAdjustRect(ref aRect, (aRect.Right / 3 + (int)Caller.Shadow.Depth), (aRect.Bottom / 3 + (int)Caller.Shadow.Depth));
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsNoseEllipse:
                {
                    // The nose ellipse uses half the text size plus the depth plus 15. For
                    // example, 90 by 30 with depth 4 gives 64 and 34.
                    ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORAdjustRect(ref aRect, (aRect.Right / 2 + (int)Caller.Shadow.Depth + 15), (aRect.Bottom / 2 + (int)Caller.Shadow.Depth + 15));
                    
                }
                break;
        }
    }
    protected internal override void CreateParams(ref Borland.Vcl.Controls.TCreateParams Params)
    {
        // The inherited parameters are filled first so that only the style and class style below
        // differ from the base.
        base.CreateParams(ref Params);
        unchecked
        {
            // The style is replaced outright rather than combined with the inherited one, leaving
            // a disabled popup window.
            Params.Style = ((uint)Borland.Vcl.Units.Windows.WS_POPUP | (uint)Borland.Vcl.Units.Windows.WS_DISABLED);
        }
        // When either system flag is set, one class style bit is cleared from the inherited window
        // class. Otherwise the class style stays as the base set it.
        if (ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsXP || ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsVista)
        {
            // A ref local makes the change land in Params instead of in a copy of the struct.
            ref Borland.Vcl.Windows.TWndClassInfo temp = ref Params.WindowClass;
            unchecked
            {
                temp.style = ((uint)temp.style & ~(uint)0x00020000);
            }
        }
    }
    /// <summary>
    /// In shaped or custom mode nothing is drawn here. The visible content comes from the bitmap
    /// copied to the canvas in ActivateHint.
    /// </summary>
    protected internal override void Paint()
    {
        if (GetShapeHintControl() == null && !FCustom)
        {
            base.Paint();
        }
    }
    /// <summary>
    /// Paints the shape onto ABitmap and moves TxRect to where the caption belongs inside it. For
    /// each style the shadow is drawn first, shifted down and right by Shadow.Depth, and only when
    /// the shadow style is not ssNone. SetShapeBrush then switches to the fill and border colours,
    /// and the body is drawn in the area shrunk by the depth. For example, hsRect with Width 100,
    /// Height 40 and depth 4 draws the shadow at (4,4,100,40), the body at (0,0,96,36), and moves
    /// the text by 3,3.
    /// </summary>
    protected internal virtual void Draw(Borland.Vcl.Graphics.TBitmap ABitmap, ZALNETOR.Vcl.TLMDHintPosition AHintPosition, ref Borland.Vcl.Types.TRect TxRect)
    {
        Borland.Vcl.Graphics.TCanvas Canvas;
        ZALNETOR.Vcl.TLMDCustomShapeHint Caller;
        Canvas = ABitmap.Canvas;
        Caller = FCaller;
        // The shadow brush is set before the style switch because every branch draws its shadow
        // before its body.
        SetShadowBrush(this, Canvas);
        switch (Caller.Style)
        {
            case ZALNETOR.Vcl.TLMDHintStyle.hsRect:
                {
                    if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                        Canvas.Rectangle(((int)Caller.Shadow.Depth), ((int)Caller.Shadow.Depth), Width, Height);
                    SetShapeBrush(this, Canvas);
                    Canvas.Rectangle(0, 0, (Width - (int)Caller.Shadow.Depth), (Height - (int)Caller.Shadow.Depth));
                    Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, 3, 3);
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsRoundRect:
                {
                    if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                        Canvas.RoundRect(((int)Caller.Shadow.Depth), ((int)Caller.Shadow.Depth), Width, Height, 16, 16);
                    SetShapeBrush(this, Canvas);
                    Canvas.RoundRect(0, 0, (Width - (int)Caller.Shadow.Depth), (Height - (int)Caller.Shadow.Depth), 16, 16);
                    // The rounded body needs a larger inset than the plain rectangle so the text
                    // clears the 16-pixel corners.
                    Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, 5, 5);
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsEllipse:
                {
                    if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                        Canvas.Ellipse(((int)Caller.Shadow.Depth), ((int)Caller.Shadow.Depth), Width, Height);
                    SetShapeBrush(this, Canvas);
                    Canvas.Ellipse(0, 0, (Width - (int)Caller.Shadow.Depth), (Height - (int)Caller.Shadow.Depth));
                    // The ellipse text offset scales with the text size. For example, TxRect.Right
                    // 100 and depth 4 give (100-4)/5+3 = 22 horizontally.
                    Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, ((TxRect.Right - (int)Caller.Shadow.Depth) / 5 + 3), ((TxRect.Bottom - (int)Caller.Shadow.Depth) / 5 + 3));
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsNoseEllipse:
                {
                    // AHintPosition, as settled by SetPosition, picks the window corner the nose
                    // points to. The body is shifted 15 pixels away from that corner, and the nose
                    // tip sits in the corner itself.
                    switch (AHintPosition)
                    {
                        case ZALNETOR.Vcl.TLMDHintPosition.hpAboveRight:
                            {
                                // Flag 1 adds the filled nose to the shadow without an outline.
                                // The body call below passes 2 to also stroke the border.
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect((int)Caller.Shadow.Depth + 15, (int)Caller.Shadow.Depth, Width, Height - 15), (ZALNETOR.Vcl.TLMDAngle)205, Borland.Vcl.Types.Unit.Point(0, Height), 1);
                                SetShapeBrush(this, Canvas);
                                DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect(15, 0, (Width - (int)Caller.Shadow.Depth), (Height - (int)
                                    Caller.Shadow.Depth - 15)), (ZALNETOR.Vcl.TLMDAngle)205, Borland.Vcl.Types.Unit.Point(0, (Height - (int)Caller.Shadow.Depth)), 2);
                                // Here the text is centred in the body instead of offset. With
                                // Width 200, Height 120 and a 100 by 30 text rect at the origin:
                                // Left = (200-100+15)/2 = 57, Right 157, Top = (120-30-15)/2 = 37,
                                // Bottom 67.
                                TxRect.Left = (Width - (TxRect.Right - TxRect.Left) + 15) / 2;
                                TxRect.Right = TxRect.Right + TxRect.Left;
                                TxRect.Top = (Height - (TxRect.Bottom - TxRect.Top) - 15) / 2;
                                TxRect.Bottom = TxRect.Bottom + TxRect.Top;
                                
                            }
                            break;
                        case ZALNETOR.Vcl.TLMDHintPosition.hpAboveLeft:
                            {
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect((int)Caller.Shadow.Depth, (int)Caller.Shadow.Depth, Width - 15, Height - 15), (ZALNETOR.Vcl.TLMDAngle)125, Borland.Vcl.Types.Unit.Point(Width, Height), 1);
                                SetShapeBrush(this, Canvas);
                                DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, (Width - (int)Caller.Shadow.Depth - 15), (Height - (int)
                                    Caller.Shadow.Depth - 15)), (ZALNETOR.Vcl.TLMDAngle)125, Borland.Vcl.Types.Unit.Point((Width - (int)Caller.Shadow.Depth), (Height - (int)Caller.Shadow.Depth)),
                                    2);
                                // The other nose-ellipse positions use an offset with a divisor of
                                // 3. The below positions add 15 vertically to get past the nose.
                                Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, ((TxRect.Right - (int)Caller.Shadow.Depth) / 3 + 3), ((TxRect.Bottom - (int)Caller.Shadow.Depth) / 3 + 3));
                                
                            }
                            break;
                        case ZALNETOR.Vcl.TLMDHintPosition.hpBelowLeft:
                            {
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect((int)Caller.Shadow.Depth, 15 + (int)Caller.Shadow.Depth, 
                                        Width - 15, Height), (ZALNETOR.Vcl.TLMDAngle)25, Borland.Vcl.Types.Unit.Point(Width, (int)Caller.Shadow.Depth), 1);
                                SetShapeBrush(this, Canvas);
                                DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect(0, 15, (Width - (int)Caller.Shadow.Depth - 15), (Height - (int)
                                    Caller.Shadow.Depth)), (ZALNETOR.Vcl.TLMDAngle)25, Borland.Vcl.Types.Unit.Point(Width, 0), 2);
                                Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, ((TxRect.Right - (int)Caller.Shadow.Depth) / 3 + 3), (15 + (TxRect.Bottom - (int)Caller.Shadow.Depth) / 3 + 3));
                                
                            }
                            break;
                        case ZALNETOR.Vcl.TLMDHintPosition.hpBelowRight:
                            {
                                // The hpBelowRight shadow is drawn with flag 0, so its shadow is a
                                // plain ellipse without a nose.
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect(15 + (int)Caller.Shadow.Depth, 
                                        15 + (int)Caller.Shadow.Depth, Width, Height), (ZALNETOR.Vcl.TLMDAngle)295, Borland.Vcl.Types.Unit.Point(
                                            (int)Caller.Shadow.Depth, (int)Caller.Shadow.Depth), 0);
                                SetShapeBrush(this, Canvas);
                                DrawNoseEllipse(this, Canvas, Borland.Vcl.Types.Unit.Rect(15, 15, (Width - (int)Caller.Shadow.Depth), (Height - (int)
                                    Caller.Shadow.Depth)), (ZALNETOR.Vcl.TLMDAngle)295, Borland.Vcl.Types.Unit.Point(0, 0), 2);
                                Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, ((TxRect.Right - (int)Caller.Shadow.Depth) / 3 + 3), (15 + (TxRect.Bottom - (int)Caller.Shadow.Depth) / 3));
                                
                            }
                            break;
                    }
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDHintStyle.hsNoseRect:
            case ZALNETOR.Vcl.TLMDHintStyle.hsNoseRoundRect:
                {
                    // For rectangle noses the triangle base is 30 pixels wide and lies one pixel
                    // inside the body edge next to the tip corner, starting 10 pixels in from the
                    // body side. The fixed text offsets are 15 larger on each axis where the body
                    // is shifted for the nose.
                    switch (AHintPosition)
                    {
                        case ZALNETOR.Vcl.TLMDHintPosition.hpAboveRight:
                            {
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseRect(this, Canvas, ((int)Caller.Shadow.Depth + 15), ((int)Caller.Shadow.Depth), Width, (Height - 15), Borland.Vcl.Types.Unit.Point(((int)Caller.Shadow.Depth + 15 + 10), (Height - 15 - 1)), Borland.Vcl.Types.Unit.Point(0, Height), 1);
                                SetShapeBrush(this, Canvas);
                                DrawNoseRect(this, Canvas, 15, 0, (Width - (int)Caller.Shadow.Depth), (Height - (int)Caller.Shadow.Depth - 15), Borland.Vcl.Types.Unit.Point(25, ((Height - 15 - 1) - (int)Caller.Shadow.Depth)), Borland.Vcl.Types.Unit.Point(0, (Height - (int)Caller.Shadow.Depth)), 2);
                                Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, 19, 4);
                                
                            }
                            break;
                        case ZALNETOR.Vcl.TLMDHintPosition.hpAboveLeft:
                            {
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseRect(this, Canvas, ((int)Caller.Shadow.Depth), ((int)Caller.Shadow.Depth), (Width - 15), (Height - 15), Borland.Vcl.Types.Unit.Point(((Width - 15 - 10) - 30), (Height - 15 - 1)), Borland.Vcl.Types.Unit.Point(Width, Height), 1);
                                SetShapeBrush(this, Canvas);
                                DrawNoseRect(this, Canvas, 0, 0, (Width - (int)Caller.Shadow.Depth - 15), (Height - (int)Caller.Shadow.Depth - 15), Borland.Vcl.Types.Unit.Point(((Width - 15 - (int)Caller.Shadow.Depth - 10) - 30), ((Height - (int)Caller.Shadow.Depth - 15 - 1))), Borland.Vcl.Types.Unit.Point((Width - (int)Caller.Shadow.Depth), (Height - (int)Caller.Shadow.Depth)), 2);
                                Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, 4, 4);
                                
                            }
                            break;
                        case ZALNETOR.Vcl.TLMDHintPosition.hpBelowLeft:
                            {
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseRect(this, Canvas, ((int)Caller.Shadow.Depth), (15 + (int)Caller.Shadow.Depth), (Width - 15), Height, Borland.Vcl.Types.Unit.Point(((Width - 15 - 10) - 30), (15 + (int)Caller.Shadow.Depth + 1)), Borland.Vcl.Types.Unit.Point(Width, (int)Caller.Shadow.Depth), 1);
                                SetShapeBrush(this, Canvas);
                                DrawNoseRect(this, Canvas, 0, 15, (Width - (int)Caller.Shadow.Depth - 15), (Height - (int)Caller.Shadow.Depth), Borland.Vcl.Types.Unit.Point(((Width - 15 - (int)Caller.Shadow.Depth - 10) - 30), 16), Borland.Vcl.Types.Unit.Point(Width, 0), 2);
                                Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, 4, 19);
                                
                            }
                            break;
                        case ZALNETOR.Vcl.TLMDHintPosition.hpBelowRight:
                            {
                                // As with the ellipse, the hpBelowRight shadow uses flag 0 and
                                // gets no nose.
                                if (Caller.Shadow.Style != ZALNETOR.Vcl.TLMDShadowStyle.ssNone)
                                    DrawNoseRect(this, Canvas, ((int)Caller.Shadow.Depth + 15), ((int)Caller.Shadow.Depth + 15), Width, Height, Borland.Vcl.Types.Unit.Point((25 + (int)Caller.Shadow.Depth + 30), (15 + (int)Caller.Shadow.Depth)), Borland.Vcl.Types.Unit.Point((int)Caller.Shadow.Depth, (int)Caller.Shadow.Depth), 0);
                                SetShapeBrush(this, Canvas);
                                DrawNoseRect(this, Canvas, 15, 15, (Width - (int)Caller.Shadow.Depth), (Height - (int)Caller.Shadow.Depth), Borland.Vcl.Types.Unit.Point(25, 16), Borland.Vcl.Types.Unit.Point(0, 0), 2);
                                Borland.Vcl.Types.Unit.OffsetRect(ref TxRect, 19, 19);
                                
                            }
                            break;
                    }
                    
                }
                break;
        }
    }
    protected internal void SetPosition(Borland.Vcl.Types.TPoint Origin, ref ZALNETOR.Vcl.TLMDHintPosition pos, ref Borland.Vcl.Types.TRect aRect)
    {
        int I;
        Borland.Vcl.Types.TRect R;
        Borland.Vcl.Types.TRect DesktopBounds;
        DesktopBounds = Borland.Vcl.Types.Unit.Bounds(Borland.Vcl.Forms.Unit.Screen.DesktopLeft, Borland.Vcl.Forms.Unit.Screen.DesktopTop, Borland.Vcl.Forms.Unit.Screen.DesktopWidth, Borland.Vcl.Forms.Unit.Screen.DesktopHeight);
        I = 0;
        do
        {
            // Each attempt starts again from the unmoved aRect, so the offsets never accumulate
            // across tries.
            R = aRect;
            switch (pos)
            {
                case ZALNETOR.Vcl.TLMDHintPosition.hpAboveRight:
                    {
                        Borland.Vcl.Types.Unit.OffsetRect(ref R, (Origin.X + 1), (Origin.Y - 1 - aRect.Bottom));
                        
                    }
                    break;
                case ZALNETOR.Vcl.TLMDHintPosition.hpAboveLeft:
                    {
                        Borland.Vcl.Types.Unit.OffsetRect(ref R, (Origin.X - 1 - aRect.Right), (Origin.Y - 1 - aRect.Bottom));
                        
                    }
                    break;
                case ZALNETOR.Vcl.TLMDHintPosition.hpBelowRight:
                    {
                        Borland.Vcl.Types.Unit.OffsetRect(ref R, (Origin.X + 6), (Origin.Y + 1));
                        
                    }
                    break;
                case ZALNETOR.Vcl.TLMDHintPosition.hpBelowLeft:
                    {
                        Borland.Vcl.Types.Unit.OffsetRect(ref R, (Origin.X - 3 - aRect.Right), (Origin.Y + 1));
                        
                    }
                    break;
            }
            if (Borland.Vcl.Types.Unit.PtInRect(DesktopBounds, R.TopLeft) && Borland.Vcl.Types.Unit.PtInRect(DesktopBounds, R.BottomRight))
            {
                I = 255;
            }
            else
            {
                // Positions advance by ordinal value and wrap to hpAboveLeft once the ordinal
                // reaches 3.
                if ((sbyte)((byte)pos) < 3)
                {    
                    pos = ((ZALNETOR.Vcl.TLMDHintPosition)((byte)((byte)pos + 1)));
                }
                else
                {
                    pos = ZALNETOR.Vcl.TLMDHintPosition.hpAboveLeft;
                }
            }
            I++;
        }
        while (!(I > 3));
        // After four misses, aRect receives the rectangle of the last position tried.
        aRect = R;
    }
    /// <summary>
    /// In custom mode, message 2 reports closing to the caller. When the caller's SetCapture is on,
    /// any message in the listed set drops capture and the window handle and returns without
    /// reaching the base handler. Outside custom mode, a show-window message whose Show is zero
    /// reports closing. All other messages go to the base handler.
    /// </summary>
    protected internal override void WndProc(ref Borland.Vcl.Messages.TMessage Message)
    {
        if (FCustom)
        {
            if (Message.Msg == 2)
            {    
                DoCloseHintWindow(this);
            }
            // Custom mode requires FCaller to be a TLMDMessageHint, since SetCapture is read
            // through this cast.
            if ((FCaller as ZALNETOR.Vcl.TLMDMessageHint).SetCapture)
            {
                if (Message.Msg >= 256 && Message.Msg <= 265 || Message.Msg == 45056 || Message.Msg == 45057 || Message.Msg == 45078 || Message.Msg == 45079 || Message.Msg == 256 || Message.Msg == 6 || Message.Msg == 273 || Message.Msg == 28 || Message.Msg > 512 && Message.Msg <= 522 || Message.Msg == 160)
                {
                    // Capture is released before the handle is destroyed. Returning here keeps the
                    // triggering message from the base handler.
                    Borland.Vcl.Controls.Unit.SetCaptureControl(((Borland.Vcl.Controls.TControl)(Borland.Vcl.Controls.TControl)null));
                    this.ReleaseHandle();
                    return;
                }
            }
        }
        else if (Message.Msg == 24)
        {
            if (new Borland.Vcl.Messages.TWMShowWindow(Message).Show == ((Borland.Delphi.System.LongBool)0))
            {    
                DoCloseHintWindow(this);
            }
        }
        base.WndProc(ref Message);
    }
    /// <summary>
    /// A virtual hook that measures Caption into aRect through ZALNETORDrawTextCalc. ActivateHint
    /// calls it with aRect preset to the maximum width and zero height.
    /// </summary>
    protected internal virtual void GetTextSize(string Caption, ZALNETOR.Vcl.TLMD3DCaption Font3D, ref Borland.Vcl.Types.TRect aRect, Borland.Vcl.Graphics.TFont Font, bool b1, bool b2, int v1, int flags)
    {
        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalc(Caption, Font3D, ref aRect, Font, b1, b2, v1, flags);
    }
    /// <summary>
    /// Draws the caption with word wrapping and without ampersand prefix handling. The style
    /// argument is derived from Enabled.
    /// </summary>
    protected internal virtual void DrawText(Borland.Vcl.Graphics.TCanvas Canvas, string Caption, ZALNETOR.Vcl.TLMD3DCaption Font3D, Borland.Vcl.Types.TRect TextRect)
    {
        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, Caption, Font3D, TextRect, Borland.Vcl.Units.Windows.DT_WORDBREAK | Borland.Vcl.Units.Windows.DT_NOPREFIX, (ZALNETOR.Vcl.TLMDDrawTextStyles)(int)(ushort)Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong)(uint)(1 << (Enabled ? 1 : 0)), 2, 0, 2, 0), System.IntPtr.Zero);
    }
    /// <summary>
    /// Virtual so that a subclass can supply another source. The default reads the unit-wide
    /// ShapeHintControl, whose null value, outside custom mode, selects the inherited hint
    /// behaviour.
    /// </summary>
    protected internal virtual ZALNETOR.Vcl.TLMDCustomShapeHint GetShapeHintControl()
    {
        ZALNETOR.Vcl.TLMDCustomShapeHint result;
        result = ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ShapeHintControl;
        return result;
    }
    /// <summary>
    /// Supplies style, shadow, colours, fonts, maximum width and starting position. It is read
    /// throughout painting, so it must be set before any shaped activation.
    /// </summary>
    internal ZALNETOR.Vcl.TLMDCustomShapeHint FCaller;
    /// <summary>
    /// Set only through ActivateHintExt. It selects per-caller mode, the capture handling in
    /// WndProc, and stops ActivateHint from replacing FCaller with ShapeHintControl.
    /// </summary>
    internal bool FCustom;
    public TLMDShapeHintWindow(System.ComponentModel.Component AOwner) : 
            base(AOwner)
    {
        base.Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
    }
    /// <summary>
    /// Disposed_ keeps the base teardown from running twice when Destroy is called again.
    /// </summary>
    public override void Destroy()
    {
        if (!Disposed_)
        {
            base.Destroy();
            Disposed_ = true;
        }
    }
    /// <summary>
    /// A rectangle whose Right and Bottom are both -1 carries an explicit anchor in Left and Top,
    /// as ShowMessage sends. Any other rectangle anchors at the cursor. Without custom mode or a
    /// ShapeHintControl, the explicit-anchor form shows nothing and the other form falls back to
    /// the inherited hint.
    /// </summary>
    public override void ActivateHint(Borland.Vcl.Types.TRect aRect, [System.Runtime.InteropServices.In]  string AHint)
    {
        Borland.Vcl.Graphics.TBitmap ABitmap = default(Borland.Vcl.Graphics.TBitmap);
        int flags, len;
        Borland.Vcl.Types.TPoint Origin = default(Borland.Vcl.Types.TPoint);
        if (aRect.Right == -1 && aRect.Bottom == -1)
        {
            Origin = Borland.Vcl.Types.Unit.Point(aRect.Left, aRect.Top);
            if (GetShapeHintControl() == null && !FCustom)
                return;
        }
        else
        {
            Borland.Vcl.Units.Windows.GetCursorPos(out Origin);
        }
        if (!FCustom && GetShapeHintControl() == null)
        {
            base.ActivateHint(aRect, AHint);
        }
        else
        {
            if (!FCustom)
                FCaller = GetShapeHintControl();
            base.Caption = AHint;
            // pos starts at the caller's preferred position. SetPosition may change it, and Draw
            // receives the changed value.
            ZALNETOR.Vcl.TLMDHintPosition pos = FCaller.Position;
            len = FCaller.MaxWidth;
            // A negative MaxWidth is a fraction of the screen width: screen width 1280 and
            // MaxWidth -4 give 320. Zero ends at the minimum of 1.
            if (len < 0)
                len = Borland.Vcl.Forms.Unit.Screen.Width / System.Math.Abs(len);
            if (len < 1)
                len = 1;
            // The text is measured into a rectangle of that width and zero height. TxRect keeps
            // the measured size before CalculateDimensions pads aRect into the window size.
            aRect = Borland.Vcl.Types.Unit.Bounds(0, 0, len, 0);
            flags = 0;
            flags = base.DrawTextBiDiModeFlags(flags);
            GetTextSize(base.Caption, FCaller.Font3D, ref aRect, FCaller.Font, true, false, 2, flags);
            Borland.Vcl.Types.TRect TxRect = aRect;
            CalculateDimensions(ref aRect);
            // The window size is set here from the padded rectangle. SetPosition only moves the
            // rectangle, and SetWindowPos below keeps this size.
            base.BoundsRect = aRect;
            SetPosition(Origin, ref pos, ref aRect);
            // The bitmap first receives the screen pixels at the chosen spot, copied before the
            // window is shown so that the copy holds what lies beneath it. The shape is drawn over
            // this copy, so areas outside the shape show the underlying screen.
            ABitmap = new Borland.Vcl.Graphics.TBitmap();
            try
            {
                ((Borland.Vcl.Graphics.TGraphic)ABitmap).Width = base.Width;
                ((Borland.Vcl.Graphics.TGraphic)ABitmap).Height = base.Height;
                System.IntPtr DC;
                DC = Borland.Vcl.Units.Windows.GetDC(System.IntPtr.Zero);
                try
                {
                    unchecked
                    {
                        Borland.Vcl.Units.Windows.BitBlt(ABitmap.Canvas.Handle, 0, 0, base.Width, base.Height, DC, aRect.Left, aRect.Top, (uint)Borland.Vcl.Units.Windows.SRCCOPY);
                    }
                }
                finally
                {
                    Borland.Vcl.Units.Windows.ReleaseDC(System.IntPtr.Zero, DC);
                }
                unchecked
                {
                    // Moves the window to the chosen top-left corner and shows it without
                    // activating or resizing it.
                    Borland.Vcl.Units.Windows.SetWindowPos(base.Handle, ((Borland.Vcl.Windows.THandle)(-1)), aRect.Left, aRect.Top, 0, 0, (uint)Borland.Vcl.Units.Windows.SWP_NOACTIVATE^(uint)(uint)Borland.Vcl.Units.Windows.SWP_NOSIZE^(uint)(uint)Borland.Vcl.Units.Windows.SWP_SHOWWINDOW);
                }
                // Draw runs before DrawText because it moves TxRect into the shape. The brush
                // colour and font are set afterwards because Draw changes the canvas brush.
                Draw(ABitmap, pos, ref TxRect);
                ABitmap.Canvas.Brush.Color = FCaller.Color;
                ABitmap.Canvas.Font = FCaller.Font;
                DrawText(ABitmap.Canvas, base.Caption, FCaller.Font3D, TxRect);
                // The finished bitmap reaches the window canvas in one copy and is freed in the
                // finally block.
                base.Canvas.Draw(0, 0, ((Borland.Vcl.Graphics.TGraphic)ABitmap));
            }
            finally
            {
                ((Borland.Vcl.Graphics.TGraphic)ABitmap).Free();
            }
            // Capture is taken only in custom mode with SetCapture on, which is what lets WndProc
            // dismiss the hint on input.
            if (FCustom && (FCaller as ZALNETOR.Vcl.TLMDMessageHint).SetCapture)
            {
                Borland.Vcl.Controls.Unit.SetCaptureControl(((Borland.Vcl.Controls.TControl)(Borland.Vcl.Controls.TControl)this));
            }
        }
    }
    /// <summary>
    /// A non-null Caller switches the window to custom mode with that caller for this and later
    /// activations. A null Caller leaves the previous mode and caller in place.
    /// </summary>
    public void ActivateHintExt(Borland.Vcl.Types.TRect aRect, [System.Runtime.InteropServices.In]  string aHint, ZALNETOR.Vcl.TLMDCustomShapeHint Caller)
    {
        if (Caller != null)
        {
            FCustom = true;
            FCaller = Caller;
        }
        ActivateHint(aRect, aHint);
    }
    /// <summary>
    /// Forces the static initializer of the ZALNETORShapeHintWindow unit class, which holds
    /// ShapeHintControl, to run before this type is used.
    /// </summary>
    static TLMDShapeHintWindow()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow).TypeHandle);
    }
    /// <summary>
    /// Raises the caller's OnCloseHintWindow with the caller as sender. Without a caller or a
    /// handler, nothing happens.
    /// </summary>
    static void DoCloseHintWindow([System.Runtime.InteropServices.In]  ZALNETOR.Vcl.TLMDShapeHintWindow Self)
    {
        if (Self.FCaller != null && Self.FCaller.OnCloseHintWindow != null)
        {
            Self.FCaller.OnCloseHintWindow(Self.FCaller);
        }
    }
    /// <summary>
    /// Prepares the canvas for the shadow. ssSolid gets a solid brush in the shadow colour;
    /// ssLowered gets a brush bitmap built from that colour plus mask pen mode. Both hide the pen.
    /// Other styles leave the canvas unchanged, and Draw skips the shadow for ssNone.
    /// </summary>
    static void SetShadowBrush([System.Runtime.InteropServices.In]  ZALNETOR.Vcl.TLMDShapeHintWindow Self, [System.Runtime.InteropServices.In]  Borland.Vcl.Graphics.TCanvas Canvas)
    {
        ZALNETOR.Vcl.TLMDCustomShapeHint Caller = Self.FCaller;
        switch (Caller.Shadow.Style)
        {
            case ZALNETOR.Vcl.TLMDShadowStyle.ssSolid:
                {
                    Canvas.Brush.Color = Caller.Shadow.Color;
                    Canvas.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psClear;
                    
                }
                break;
            case ZALNETOR.Vcl.TLMDShadowStyle.ssLowered:
                {
                    Canvas.Brush.Bitmap = ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.GetBrushBitmap(Caller.Shadow.Color);
                    Canvas.Pen.Mode = Borland.Vcl.Graphics.TPenMode.pmMask;
                    Canvas.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psClear;
                    
                }
                break;
        }
    }
    /// <summary>
    /// Undoes everything SetShadowBrush may have changed, including the pen mode and the brush
    /// bitmap. The bitmap is cleared before the fill colour and solid style are set, so the body is
    /// painted in the plain caller colour.
    /// </summary>
    static void SetShapeBrush([System.Runtime.InteropServices.In]  ZALNETOR.Vcl.TLMDShapeHintWindow Self, [System.Runtime.InteropServices.In]  Borland.Vcl.Graphics.TCanvas Canvas)
    {
        ZALNETOR.Vcl.TLMDCustomShapeHint Caller;
        Caller = Self.FCaller;
        Canvas.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psSolid;
        Canvas.Pen.Mode = Borland.Vcl.Graphics.TPenMode.pmCopy;
        Canvas.Pen.Color = Caller.BorderColor;
        Canvas.Brush.Bitmap = (Borland.Vcl.Graphics.TBitmap) (null);
        Canvas.Brush.Color = Caller.Color;
        Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
    }
    /// <summary>
    /// Draws an ellipse in Rect with a nose whose base joins the points at angles sta and sta+25 on
    /// the ellipse and whose tip is tp. Flag 0 draws the ellipse only. Flag 1 adds the filled nose
    /// without an outline. Flag 2 also strokes, in BorderColor, the arc between the two points and
    /// the two nose sides.
    /// </summary>
    static void DrawNoseEllipse([System.Runtime.InteropServices.In]  ZALNETOR.Vcl.TLMDShapeHintWindow Self, [System.Runtime.InteropServices.In]  Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect Rect, ZALNETOR.Vcl.TLMDAngle sta, Borland.Vcl.Types.TPoint tp, byte flag)
    {
        ZALNETOR.Vcl.TLMDCustomShapeHint ss;
        Borland.Vcl.Types.TPoint op1;
        Borland.Vcl.Types.TPoint op2;
        ss = Self.FCaller;
        Canvas.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psClear;
        Canvas.Pen.Color = Borland.Vcl.Graphics.Unit.clRed;
        Canvas.Ellipse(Rect.Left, Rect.Top, (Rect.Right + 1), (Rect.Bottom + 1));

        // The nose is filled with the pen still clear, so the triangle carries no outline until
        // flag 2 adds one.
        if (flag != 0)
        {
            op1 = ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ZALNETOREllipticAngleToPoint(Rect, sta);
            op2 = ZALNETOR.Vcl.Units.ZALNETORShapeHintWindow.ZALNETOREllipticAngleToPoint(Rect, ((ZALNETOR.Vcl.TLMDAngle)((ushort)((int)sta + 25))));
            Canvas.Polygon(new Borland.Vcl.Types.TPoint[]{op1, tp, op2});
            if (flag != 1)
            {
                Canvas.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psSolid;
                Canvas.Pen.Width = 1;
                Canvas.Pen.Color = ss.BorderColor;
                Canvas.Arc(Rect.Left, Rect.Top, Rect.Right, Rect.Bottom, op1.X, op1.Y, op2.X, op2.Y);
                Canvas.MoveTo(op1.X, op1.Y);
                Canvas.LineTo(tp.X, tp.Y);
                Canvas.LineTo(op2.X, op2.Y);
            }
        }
    }
    /// <summary>
    /// Draws the body as a rectangle or rounded rectangle according to Style. For flag 1 or 2 it
    /// then draws a nose triangle whose 30-pixel base starts at stp and whose tip is ep. Flag 2
    /// repaints the base segment in the fill colour over the body's border, so the nose opens into
    /// the body.
    /// </summary>
    static void DrawNoseRect([System.Runtime.InteropServices.In]  ZALNETOR.Vcl.TLMDShapeHintWindow Self, [System.Runtime.InteropServices.In]  Borland.Vcl.Graphics.TCanvas Canvas, int x, int y, int x1, int y1, Borland.Vcl.Types.TPoint stp, Borland.Vcl.Types.TPoint ep, byte flag)
    {
        ZALNETOR.Vcl.TLMDCustomShapeHint Caller;
        ZALNETOR.Vcl.TLMDHintStyle E;
        Caller = Self.FCaller;
        E = Caller.Style;
        if (E == ZALNETOR.Vcl.TLMDHintStyle.hsNoseRect)
        {
            Canvas.Rectangle(x, y, x1, y1);
        }
        else if (E == ZALNETOR.Vcl.TLMDHintStyle.hsNoseRoundRect)
        {
            Canvas.RoundRect(x, y, x1, y1, 16, 16);
        }
        if (flag != 0)
        {
            Canvas.Polygon(new Borland.Vcl.Types.TPoint[]{stp, ep, Borland.Vcl.Types.Unit.Point(stp.X + 30, stp.Y)});
            if (flag != 1)
            {
                Canvas.Pen.Color = Caller.Color;
                Canvas.MoveTo(stp.X, stp.Y);
                Canvas.LineTo(stp.X + 30, stp.Y);
            }
        }
    }
}
}
