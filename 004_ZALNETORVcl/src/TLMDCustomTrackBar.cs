/*
 * Provides a trackbar control drawn on a panel: it holds an integer position kept between a
 * minimum and a maximum, paints a track, optional ticks and a thumb, and moves the position from
 * the keyboard, the mouse wheel, thumb dragging and timed page steps while the mouse is held on
 * the track. CreateThumb builds a thumb bitmap with two frames side by side: the left frame is
 * used normally, and the right frame while disabled or sliding. PaintPos computes the layout
 * fields FCRect, FTrackRect, fmyw and fmyh, and CreateThumb or GetChange sets fh. DrawThumb,
 * DrawTicks, the mouse handlers and TimerExpired all reuse these fields for the same
 * value-to-pixel mapping. Position changes go through SetPosition, which repaints only the thumb
 * by putting back the background saved in FBack and drawing at the new place, then raises
 * OnChange. OnTrack handlers receive pending positions by reference and may alter them before they
 * are applied.
 */
namespace ZALNETOR.Vcl
{

using System;
using ZALNETOR.Vcl.Units;
using Borland.Delphi;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.Graphics.Unit;
using Windows = Borland.Vcl.Units.Windows;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
/// <summary>
/// The TLMDCustomTrackBar is a normal Panel, with added trackbar functionality.
/// </summary>
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomTrackBar")]
  public class TLMDCustomTrackBar
  : TLMDCustomPanel
  {
    /// <summary>
    /// Handler raised at the very end of Paint, after the track, ticks, thumb and focus rectangle
    /// have been drawn. It holds one handler at a time: adding replaces it and removing clears it.
    /// </summary>
    internal TNotifyEvent FOnDrawFrame;

//==============================================================================
    protected internal TNotifyEvent get_OnDrawFrame() { TNotifyEvent Result = default(TNotifyEvent); System.Threading.Monitor.Enter(this); try { Result = FOnDrawFrame; } finally { System.Threading.Monitor.Exit(this); } return Result; }
//==============================================================================
    protected internal void set_OnDrawFrame(TNotifyEvent Value) { System.Threading.Monitor.Enter(this); try { FOnDrawFrame = Value; } finally { System.Threading.Monitor.Exit(this); } }
//==============================================================================

    [Browsable(false)]
    protected internal event TNotifyEvent OnDrawFrame { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnDrawFrame(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { set_OnDrawFrame(null); } }

    /// <summary>
    /// Upper bound of the range. SetInteger only accepts a maximum above FMin, which keeps the
    /// divisor FMax - FMin in the pixel mapping nonzero for values set through the properties.
    /// </summary>
    internal int FMax;

    internal int FMin;

    internal int FLineSize;

    internal int FPageSize;

    /// <summary>
    /// Current value; SetPosition keeps it within FMin..FMax.
    /// </summary>
    internal int FPosition;

    internal int FTickLength;

    internal int FMargin;

    /// <summary>
    /// Repeat timer with TimerExpired as its callback. A click on the track outside the thumb
    /// enables it, and MouseUp disables it.
    /// </summary>
    internal TLMDTimer FTimerId;

    internal TLMDOrientation FOrientation;

    internal TLMDTickStyle FTickStyle;

    internal TLMDTickMarks FTickMarks;

    /// <summary>
    /// Step between tick values. Any value below 2 gives one tick per integer. For example, with
    /// range 0..10 and gap 3, ticks are drawn at 0, 3, 6 and 9.
    /// </summary>
    internal int FTickGap;

    internal TColor FFocusColor;

    internal TColor FTickColor;

    internal bool FTrackTransparent;

    internal bool FUseFocusColor;

    /// <summary>
    /// Side of the thumb that the held-down click was on: 2 when the click was before the thumb's
    /// pixel offset, 1 otherwise. TimerExpired keeps paging only while the mouse stays on that
    /// side.
    /// </summary>
    internal byte FDirection;

    internal TLMDTrackBarFocusStyle FFocusStyle;

    internal TLMDBorderStyle FTrackBorderStyle;

    internal int FTrackBorder;

    internal TColor FTrackColor;

    internal TColor FThumbColor;

    internal int FTrackWidth;

    /// <summary>
    /// Rectangle of the track, computed by PaintPos. The mouse handlers and TimerExpired use it for
    /// hit tests.
    /// </summary>
    internal TRect FTrackRect;

    /// <summary>
    /// Rectangle the thumb currently occupies on the canvas. DrawThumb sets it, and
    /// RestoreThumbBack and MouseDown read it.
    /// </summary>
    internal TRect FBRect;

    /// <summary>
    /// Client rectangle inset on every side by FMargin. All layout is measured from this rectangle.
    /// </summary>
    internal TRect FCRect;

    internal TLMDThumbStyle FThumbStyle;

    /// <summary>
    /// Thumb image holding two frames of equal width side by side: the left frame is for normal
    /// drawing, the right one for disabled or sliding drawing.
    /// </summary>
    internal TBitmap FThumb;

    internal TLMDFillObject FTrackFillObject;

    internal bool FSliding;

    /// <summary>
    /// Extent of one thumb frame across the track.
    /// </summary>
    internal int FThumbHeight;

    /// <summary>
    /// Extent of one thumb frame along the track. The pixel mapping subtracts it so the thumb stays
    /// inside FCRect at both ends of the range.
    /// </summary>
    internal int FThumbWidth;

    /// <summary>
    /// Half of FThumbWidth. Track ends are inset by it, and ticks are shifted by it so that they
    /// line up with the thumb's centre.
    /// </summary>
    internal int fh;

    /// <summary>
    /// Width of FCRect, set by PaintPos.
    /// </summary>
    internal int fmyw;

    /// <summary>
    /// Height of FCRect, set by PaintPos.
    /// </summary>
    internal int fmyh;

    /// <summary>
    /// Copy of the canvas area under the thumb, taken by DrawThumb before it draws. It is created
    /// on first use.
    /// </summary>
    internal TBitmap FBack;

    /// <summary>
    /// Last pointer position seen by MouseMove. TimerExpired reads it to decide whether to keep
    /// paging.
    /// </summary>
    internal TPoint FMousePos;

    internal TNotifyEvent FOnChange;

    internal TLMDDrawTickEvent FOnDrawTick;

    internal TScrollEvent FOnTrack;

    internal bool FUseGlobalTimer;

    /// <summary>
    /// Index 0 is the thumb colour and rebuilds the bitmap, because that colour is painted into
    /// FThumb. Indexes 1 to 3 (track, tick and focus colour) only repaint. Setting a value equal to
    /// the current one does nothing.
    /// </summary>
    internal void SetColor(int Index, TColor aValue)
    {
        switch (Index)
        {
            case 0:
                if (aValue != FThumbColor)
                {
                    FThumbColor = aValue;
                    CreateThumb(); 
                    Invalidate();
                }

                break;
            case 1:
                if (aValue != FTrackColor) {FTrackColor = aValue; Invalidate();}
                break;
            case 2:
                if (aValue != FTickColor) {FTickColor = aValue; Invalidate();}
                break;
            case 3:
                if (aValue != FFocusColor) {FFocusColor = aValue; Invalidate();}
                break;
        }
    }


//==============================================================================
    internal void SetInteger(int Index, int aValue)
    {
        // Indexes are 0 max, 1 min, 2 line size, 3 page size, 4 track border, 5 track width, 6
        // tick length, 7 margin, 8 tick gap. Values failing a case's guard are silently ignored.
        // For example, with min 0, setting max to 0 leaves max at its current value.
        switch (Index)
        {
            case 0:
                if ((aValue != FMax) && (aValue > FMin))
                {
                    FMax = aValue;
                    // Shrinking the range past the current value moves the value through the
                    // Position setter, so the thumb redraw, OnTrack and OnChange all happen. For
                    // example, with position 8, setting max to 5 gives position 5.
                    if (FPosition > FMax)
                        Position = FMax;
                    Invalidate();
                }

                return;
            case 1:
                if ((aValue != FMin) && (aValue < FMax))
                {
                    FMin = aValue;
                    if (FPosition < FMin)
                        Position = FMin;

                    Invalidate();
                }

                return;
            case 2:
                // Line and page sizes are stored without checks or repaint; they are only read on
                // the next key, click or timer step.
                FLineSize = aValue;
                return;
            case 3:
                FPageSize = aValue;
                return;
            case 4:
                if (aValue != FTrackBorder)
                {
                    FTrackBorder = aValue;
                    Invalidate();
                }

                return;
            case 5:
                // Track width must exceed 2. The thumb is rebuilt because CreateThumb sizes its
                // frames from FTrackWidth.
                if ((aValue != FTrackWidth) && (aValue > 2))
                {
                    FTrackWidth = aValue;
                    CreateThumb(); 
                    Invalidate();
                }

                return;
            case 6:
                if (aValue != FTickLength)
                {
                    FTickLength = aValue;
                    Invalidate();
                }

                return;
            case 7:
                if ((aValue != FMargin) && (aValue > 0))
                {
                    FMargin = aValue;
                    Invalidate();
                }

                return;
            case 8:
                // Accepts -1 and up, so the default -1 passes. Any value below 2 still means one
                // tick per integer in DrawTicks.
                if ((aValue != FTickGap) && (aValue > -2))
                {
                    FTickGap = aValue;
                    Invalidate();
                }

                return;
        }
    }


    /// <summary>
    /// Orientation swaps the thumb's frame dimensions, so the bitmap is rebuilt before repainting.
    /// </summary>
    internal void SetOrientation(TLMDOrientation aValue)
    {
        if (aValue != FOrientation)
        {
            FOrientation = aValue;
            CreateThumb(); 
            Invalidate();
        }
    }


//==============================================================================
    internal void SetPosition(int aValue)
    {
        // Clamps first. With range 0..10, a value of 15 becomes 10 and a value of -3 becomes 0.
        if (aValue < FMin)
            aValue = FMin;
        else if (aValue > FMax)
            aValue = FMax;

        if (aValue != FPosition)
        {
            // OnTrack runs before FPosition changes, so a handler reading Position still sees the
            // old value. The bound field itself is passed by reference, so whatever the handler
            // writes lands in FMax or FMin.
            if ((aValue == FMax) && (FOnTrack != null))
                FOnTrack(this, TScrollCode.scBottom, ref FMax);

            if ((aValue == FMin) && (FOnTrack != null))
                FOnTrack(this, TScrollCode.scTop, ref FMin);

            FPosition = aValue;
            // At design time the whole control repaints. At run time only the thumb moves: the
            // saved background goes back over the old FBRect, then DrawThumb saves the new area
            // and draws, so these two calls must stay in this order.
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.Designing) != 0)
                Invalidate();
            else
            {
                RestoreThumbBack(); 
                DrawThumb(FPosition); 
                Change();
            }
        }
    }


//==============================================================================
    internal void SetThumb(TBitmap aValue)
    {
        // Copies into the existing bitmap instead of replacing it, so FThumb keeps its OnChange
        // hook, through which GetChange treats a non-empty image as a custom thumb.
        FThumb.Assign(aValue);
    }


//==============================================================================
    internal void SetThumbStyle(TLMDThumbStyle aValue)
    {
        // Switching to tsCustom rebuilds nothing, because CreateThumb returns early for custom
        // thumbs. Switching back to standard draws the built-in thumb again.
        if (aValue != FThumbStyle)
        {
            FThumbStyle = aValue;
            CreateThumb(); 
            Invalidate();
        }
    }


    /// <summary>
    /// The shaped thumb points toward the tick side, so changing the tick side rebuilds the bitmap.
    /// </summary>
    internal void SetTickMarks(TLMDTickMarks aValue)
    {
        if (aValue != FTickMarks)
        {
            FTickMarks = aValue;
            CreateThumb(); 
            Invalidate();
        }
    }


    /// <summary>
    /// The tick style does not affect the thumb image, so only a repaint is needed.
    /// </summary>
    internal void SetTickStyle(TLMDTickStyle aValue)
    {
        if (aValue != FTickStyle)
        {
            FTickStyle = aValue;
            Invalidate();
        }
    }


    internal void SetTrackBorderStyle(TLMDBorderStyle aValue)
    {
        if (aValue != FTrackBorderStyle)
        {
            FTrackBorderStyle = aValue;
            Invalidate();
        }
    }

//==============================================================================
    internal void SetUseFocusColor(bool aValue)
    {
        if (aValue != FUseFocusColor)
        {
            FUseFocusColor = aValue;
            Invalidate();
        }
    }


//==============================================================================
    internal void SetFillObject(TLMDFillObject aValue)
    {
        // Copies settings into the owned fill object. Its OnChange is wired to GetChange in the
        // constructor.
        FTrackFillObject.Assign(aValue);
    }


//==============================================================================
    internal void SetBoolean(bool aValue)
    {
        // Goes through GetChange with a null sender, which skips the thumb branch and only runs
        // the inherited change handling.
        if (aValue != FTrackTransparent)
        {
            FTrackTransparent = aValue;
            GetChange(null);
        }
    }


//==============================================================================
    internal TBitmap GetThumb()
    {
        TBitmap Result = default(TBitmap);
        // While the component is loading, the real bitmap is handed out so that streamed data can
        // be written into it.
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.Loading) != 0)
        {
            Result = FThumb;
            return Result;
        }

        // At run time the bitmap is exposed only for a custom thumb without an image list;
        // otherwise the property reads null even though FThumb exists.
        if (IsCustom() && (ImageList == null))
        {
            Result = FThumb;
            return Result;
        }

        Result = null;
        return Result;
    }


    internal bool IsCustom()
    {
        bool Result = FThumbStyle == TLMDThumbStyle.tsCustom;
        return Result;
    }


    /// <summary>
    /// Forwards the flag to the timer's GlobalMode; nothing else here reads FUseGlobalTimer.
    /// </summary>
    internal void SetUseGlobalTimer([In] bool Value)
    {
        if (FUseGlobalTimer != Value)
        {
            FUseGlobalTimer = Value;
            FTimerId.GlobalMode = FUseGlobalTimer;
        }
    }
    

    /// <summary>
    /// Lets the default handler answer the message first, then overrides its reply with 1.
    /// </summary>
    [MessageMethod(135)]
//==============================================================================
    public virtual void WMGetDlgCode(ref TWMNoParams Msg)
    {
        // The message is boxed for DefaultHandler and cast back afterwards, so whatever the
        // default handler wrote is kept until Result is set.
        object LMsg = Msg;
        DefaultHandler(ref LMsg); 
        Msg = LMsg as TWMNoParams;
        Msg.Result = new IntPtr(1);
    }


    [MessageMethod(45068)]
//==============================================================================
    public virtual void CMEnabledChanged(ref TMessage Msg)
    {
        base.CMEnabledChanged(ref Msg); 
        // The thumb frame is chosen by Enabled in DrawThumb, so a repaint is needed to switch
        // between the two halves.
        Invalidate();
    }


    [MessageMethod(7)]
//==============================================================================
    public virtual void WMSetFocus(ref TWMSetFocus Message)
    {
        base.WMSETFOCUS(ref Message); 
        // Repaint draws at once, so the focus rectangle, which Paint draws only while Focused(),
        // appears without waiting for a queued paint.
        Repaint();
    }


    [MessageMethod(8)]
//==============================================================================
    public virtual void WMKillFocus(ref TWMKillFocus Message)
    {
        base.WMKILLFOCUS(ref Message); 
        // Repaints at once so the focus rectangle drawn while focused is removed.
        Repaint();
    }


//------------------------------------------------------------------------------
    protected internal void CreateThumb()
    {
        // Skipped while loading, because Loaded calls Init afterwards, and skipped for custom
        // thumbs, whose image comes from the user or an image list.
        if (((TComponentHelper.get_ComponentState(this) & TComponentState.Loading) != 0) ||
            (FThumbStyle == TLMDThumbStyle.tsCustom))
            return;

        TRect aRect;
        TRect bRect;
        TBitmap tb;
        int partId;
        int stateId;
        // Unhooked while drawing: GetChange would otherwise see a non-empty FThumb, mark the thumb
        // custom and take over the frame sizes. The hook is restored at the end.
        FThumb.OnChange = null;
        // A frame is FTrackWidth along the track and FTrackWidth + 8 across it. With the default
        // width 10 and horizontal orientation, that is 10 wide by 18 high.
        if (FOrientation == TLMDOrientation.Vertical)
            aRect = Rect(0, 0, FTrackWidth + 8, FTrackWidth);
        else
            aRect = Rect(0, 0, FTrackWidth, FTrackWidth + 8);

        tb = new TBitmap();
        try
        {
            switch (FTickMarks)
            {
// For tick marks on both sides the thumb is a plain raised block. FThumb is sized to two frames
// side by side, for example 20 by 18 with the defaults.
case TLMDTickMarks.tmBoth:
                    tb.Width = aRect.Right;
                    tb.Height = aRect.Bottom;
                    FThumb.Height = tb.Height;
                    FThumb.Width = 2 * tb.Width;
                    // Themed drawing renders the same part in state 1 for the left frame and state
                    // 2 for the right frame.
                    if (UseXP)
                    {
                        partId = 3;
                        stateId = 1;
                        bRect = Rect(0, 0, tb.Width, tb.Height);
                        LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.zalnetorTrackBar), tb.Canvas.Handle, partId, stateId, bRect, IntPtr.Zero);
                        FThumb.Canvas.Draw(0, 0, tb); 
                        stateId = 2;
                        LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.zalnetorTrackBar), tb.Canvas.Handle, partId, stateId, bRect, IntPtr.Zero);
                        FThumb.Canvas.Draw(tb.Width, 0, tb);
                    }
                    else
                    {
                        tb.Canvas.Brush.Color = FThumbColor;
                        tb.Canvas.FillRect(aRect);
                        ZALNETORGraphUtils.ZALNETORDrawStdFrame(tb.Canvas, ref aRect, TLMDBorderStyle.fsRaised, 0);
                        FThumb.Canvas.Draw(0, 0, tb);
                        // The right frame is filled with a brush bitmap derived from the thumb
                        // colour. aRect is rebuilt first because the frame drawing shrank it
                        // through ref.
                        tb.Canvas.Brush.Bitmap = ZALNETORClass.ZALNETORApplication.GetBrushBitmap(FThumbColor);
                        aRect = Rect(0, 0, tb.Width, tb.Height);
                        tb.Canvas.FillRect(aRect);
                        ZALNETORGraphUtils.ZALNETORDrawStdFrame(tb.Canvas, ref aRect, TLMDBorderStyle.fsRaised, 0);
                        FThumb.Canvas.Draw(tb.Width, 0, tb);
                    }

break;
case TLMDTickMarks.tmTopLeft:
case TLMDTickMarks.tmBottomRight:
                    // Sizes are made odd so that the pointed tip falls on a centre pixel. The
                    // horizontal default 10 by 18 becomes 11 by 19.
                    if ((aRect.Right % 2) == 0)
                        aRect.Right++;

                    if ((aRect.Bottom % 2) == 0)
                        aRect.Bottom++;

                    tb.Width = aRect.Right;
                    // One extra row is added so that the tip pixel at y = aRect.Bottom fits in the
                    // bitmap.
                    tb.Height = aRect.Bottom + 1;
                    FThumb.Height = tb.Height;
                    FThumb.Width = 2 * tb.Width;
                    DrawShapedThumb(tb, aRect, false);
                    FThumb.Canvas.Draw(0, 0, tb);
                    DrawShapedThumb(tb, aRect, true);
                    FThumb.Canvas.Draw(tb.Width, 0, tb); 
break;
}
        }
        finally
        {
            tb.Free();
        }

        // Frame sizes are stored in track terms. For horizontal 22 by 20 with two frames,
        // FThumbWidth is 11 along the track and FThumbHeight is 20; vertical swaps which bitmap
        // side is halved.
        if (FOrientation == TLMDOrientation.Vertical)
        {
            FThumbHeight = FThumb.Width / 2;
            FThumbWidth = FThumb.Height;
        }
        else
        {
            FThumbHeight = FThumb.Height;
            FThumbWidth = FThumb.Width / 2;
        }

        // With an 11-pixel frame, fh is 5.
        fh = FThumbWidth / 2;
        FThumb.OnChange = GetChange;
    }


//------------------------------------------------------------------------------
    private void DrawShapedThumb(TBitmap tb, TRect aRect, bool aValue)
    {
        // Draws one frame of the pointed thumb into tb. aValue selects the frame: false for the
        // normal left frame, true for the right frame.
        TRect bRect;
        byte b;
        TCanvas c;
        tb.Canvas.Brush.Style = TBrushStyle.bsSolid;
        tb.Canvas.Brush.Color = clOlive;
        // The frame is first filled with olive. DrawThumb passes clOlive as the transparent colour
        // for standard thumbs, so the corners outside the shape show the background.
        tb.Canvas.FillRect(Rect(0, 0, tb.Width, tb.Height));
        bRect = Rect(0, 0, tb.Width, tb.Height);
        // Themed parts differ by orientation and tick side, and state 2 gives the alternate frame.
        if (UseXP && (Parent != null))
        {
            int partId;
            int stateId;
            if (Orientation == TLMDOrientation.Horizontal)
            {
                if (FTickMarks == TLMDTickMarks.tmTopLeft)
                    partId = 5;
                else
                    partId = 4;
            }
            else if (FTickMarks == TLMDTickMarks.tmTopLeft)
                partId = 7;
            else
                partId = 8;

            stateId = 1;
            if (aValue)
                stateId = 2;

            LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.zalnetorTrackBar), tb.Canvas.Handle, partId, stateId, bRect, IntPtr.Zero);
        }
        else
        {
            // Without themes, the alternate frame uses the brush bitmap derived from the thumb
            // colour and the normal frame a solid fill.
            if (aValue)
                tb.Canvas.Brush.Bitmap = ZALNETORClass.ZALNETORApplication.GetBrushBitmap(FThumbColor);
            else
            {
                tb.Canvas.Brush.Bitmap = null;
                tb.Canvas.Brush.Color = FThumbColor;
            }

            c = tb.Canvas;
            // The shape is filled with a white pen for the highlight, then black and grey
            // polylines overdraw the shadow edges.
            if (FOrientation == TLMDOrientation.Vertical)
            {
                // b is half the frame's height and marks the row of the tip. The tip is at x = 0
                // for top-left ticks and at x = aRect.Right for bottom-right ticks.
                b = (byte)(aRect.Bottom / 2);
                c.Pen.Color = clWhite;
                c.Pen.Width = 1;
                if (FTickMarks == TLMDTickMarks.tmTopLeft)
                {
                    c.Polygon(new TPoint[] { Point(aRect.Right - 2, 0), Point(aRect.Right - 2, aRect.Bottom - 1), Point(b, aRect.Bottom - 1), Point(0, b), Point(b, 0) });
                    c.MoveTo(0, b - 1);
                    c.LineTo(b - 1, 0);
                    c.LineTo(b, 0);
                }
                else
                    c.Polygon(new TPoint[] { Point(2, 0), Point(2, aRect.Bottom - 1), Point(aRect.Right - b, aRect.Bottom - 1), Point(aRect.Right, b), Point(aRect.Right - b, 0), Point(2, 0) });

                c.Pen.Color = clBlack;
                if (FTickMarks == TLMDTickMarks.tmTopLeft)
                {
                    c.Polyline(new TPoint[] { Point(aRect.Right - 2, 0), Point(aRect.Right - 2, aRect.Bottom - 1), Point(b, aRect.Bottom - 1), Point(0, b) });
                    c.set_Pixels(0, b, clBlack);
                }
                else
                {
                    c.Polyline(new TPoint[] { Point(2, aRect.Bottom - 1), Point(aRect.Right - b, aRect.Bottom - 1), Point(aRect.Right, b) });
                    c.set_Pixels(aRect.Right, b, clBlack);
                }

                c.Pen.Color = clGray;
                if (FTickMarks == TLMDTickMarks.tmTopLeft)
                    c.Polyline(new TPoint[] { Point(aRect.Right - 3, 1), Point(aRect.Right - 3, aRect.Bottom - 2), Point(b, aRect.Bottom - 2), Point(1, b) });
                else
                    c.Polyline(new TPoint[] { Point(3, aRect.Bottom - 2), Point(aRect.Right - b, aRect.Bottom - 2), Point(aRect.Right - 1, b) });
            }
            else
            {
                // b is half the frame's width. With the 11-pixel frame, b = 5, and the tip sits at
                // (5, aRect.Bottom) for bottom-right ticks or at (5, 0) for top-left ticks.
                b = (byte)(aRect.Right / 2);
                c.Pen.Color = clWhite;
                if (FTickMarks == TLMDTickMarks.tmBottomRight)
                {
                    c.Polygon(new TPoint[] { Point(0, 2), Point(0, aRect.Bottom - b), Point(b, aRect.Bottom), Point(aRect.Right - 1, aRect.Bottom - b), Point(aRect.Right - 1, 2) });
                    c.MoveTo(0, aRect.Bottom - b);
                    c.LineTo(b + 1, tb.Height);
                }
                else
                {
                    c.Polygon(new TPoint[] { Point(0, aRect.Bottom - 2), Point(0, b), Point(b, 0), Point(aRect.Right - 1, b), Point(aRect.Right - 1, aRect.Bottom - 2) });
                    c.MoveTo(0, b);
                    c.LineTo(b, 0);
                }

                // The black outline runs along the edges facing away from the light, ending on the
                // tip pixel.
                c.Pen.Color = clBlack;
                if (FTickMarks == TLMDTickMarks.tmBottomRight)
                {
                    c.Polyline(new TPoint[] { Point(aRect.Right - 1, 2), Point(aRect.Right - 1, aRect.Bottom - b), Point(b, aRect.Bottom) });
                    c.set_Pixels(b, aRect.Bottom, clBlack);
                }
                else
                {
                    c.Polyline(new TPoint[] { Point(0, aRect.Bottom - 2), Point(aRect.Right - 1, aRect.Bottom - 2), Point(aRect.Right - 1, b), Point(b, 0) });
                    c.set_Pixels(b, 0, clBlack);
                }

                // The grey line sits one pixel inside the black outline to give a second shadow
                // step.
                c.Pen.Color = clGray;
                if (FTickMarks == TLMDTickMarks.tmBottomRight)
                    c.Polyline(new TPoint[] { Point(aRect.Right - 2, 3), Point(aRect.Right - 2, aRect.Bottom - b), Point(b, aRect.Bottom - 1) });
                else
                    c.Polyline(new TPoint[] { Point(1, aRect.Bottom - 3), Point(aRect.Right - 2, aRect.Bottom - 3), Point(aRect.Right - 2, b), Point(b, 1) });
            }
        }
    }


//==============================================================================
//  TCustomControl
//==============================================================================
    protected internal virtual void Change()
    {
        // Raised by SetPosition after the thumb has been redrawn at run time; design-time position
        // changes do not raise it.
        if (FOnChange != null)
            FOnChange(this);
    }


    protected internal override void DoEnter()
    {
        base.DoEnter();
    }


    protected internal override void DoExit()
    {
        base.DoExit();
    }


    protected internal override void DoThemeChanged()
    {
        // Themed thumb frames depend on the current theme, so they are rebuilt before repainting.
        CreateThumb(); 
        Invalidate();
    }


    protected internal override bool DoMouseWheelDown(TShiftState Shift, TPoint MousePos)
    {
const int VK_DOWN = 40;

        // The inherited result is discarded. The wheel is handled like the Down arrow key, so one
        // notch lowers the value by LineSize with scLineDown and scEndScroll sent to OnTrack.
        base.DoMouseWheelDown(Shift,MousePos);
        ushort LKey = VK_DOWN;
        KeyDown(ref LKey, 0);
        // Always reports the wheel as handled.
        return true;
    }


    protected internal override bool DoMouseWheelUp(TShiftState Shift, TPoint MousePos)
    {
const int VK_UP = 38;

        base.DoMouseWheelUp(Shift,MousePos);
        // One notch up is handled like the Up arrow key, raising the value by LineSize.
        ushort LKey = VK_UP;
        KeyDown(ref LKey, 0);
        return true;
    }


    protected internal void RestoreThumbBack()
    {
        // Puts back the area that the last DrawThumb covered. Before the first draw FBack is null
        // and nothing happens.
        if (FBack != null)
            Canvas.Draw(FBRect.Left, FBRect.Top, FBack);
    }


    protected internal void DrawFocus(TRect aRect)
    {
        TCanvas LCanvas;

        // Only the two focus styles draw anything; tbNoFocus and any other style draw no
        // rectangle.
        switch (FFocusStyle)
        {
            case TLMDTrackBarFocusStyle.tbRectangle:
            case TLMDTrackBarFocusStyle.tbFocus:
                if (FUseFocusColor)
                {
                    LCanvas = Canvas; 
                    LCanvas.Brush.Style = TBrushStyle.bsClear; 
                    LCanvas.Pen.Style = TPenStyle.psDot; 
                    LCanvas.Pen.Width = 1;
                    LCanvas.Pen.Color = FFocusColor;
                    Canvas.Rectangle(aRect.Left, aRect.Top, aRect.Right, aRect.Bottom);
                    // The pen is reset to solid so that later drawing on this canvas is not
                    // dotted.
                    Canvas.Pen.Style = TPenStyle.psSolid;
                }
                else
                    Canvas.DrawFocusRect(aRect);

                break;
        }
    }


    protected internal void DrawThumb(int fpos)
    {
        // A hidden control leaves FBRect and FBack unchanged.
        if (!Visible)  return;
        int LReal;
        if (FOrientation == TLMDOrientation.Vertical)
        {
            // Vertical values are counted from the bottom. LReal is the pixel offset from the
            // bottom, and the thumb's top is placed so that FMin sits at the bottom edge of
            // FCRect.
            LReal = (fmyh - FThumbWidth) * (fpos - FMin) / (FMax - FMin);
            FBRect = Bounds(FTrackRect.Left - (FThumbHeight - FTrackWidth) / 2, FCRect.Top + (fmyh - LReal) - FThumbWidth, FThumbHeight, FThumbWidth);
        }
        else
        {
            // Integer mapping of value to pixel offset. With fmyw 218, FThumbWidth 11, range 0..10
            // and value 4: 207 * 4 / 10 = 82, so the thumb's left edge is FCRect.Left + 82. The
            // thumb is centred across the track.
            LReal = (fmyw - FThumbWidth) * (fpos - FMin) / (FMax - FMin);
            FBRect = Bounds(FCRect.Left + LReal, FTrackRect.Top - (FThumbHeight - FTrackWidth) / 2, FThumbWidth, FThumbHeight);
        }

        // LReal now holds the width of one frame, and LSource selects the left frame.
        LReal = FThumb.Width >> 1;
        TRect LSource = Rect(0, 0, LReal, FThumb.Height);
        if (FBack == null)
            FBack = new TBitmap();

        FBack.Width = LReal;
        FBack.Height = FThumb.Height;
        // The current canvas under the new thumb place is saved before drawing, which is what
        // RestoreThumbBack paints back on the next move.
        FBack.Canvas.CopyRect(LSource, Canvas, FBRect);
        TBitmap LBitmap;
        // A standard thumb with ticks on both sides is a rectangle with no transparent parts, so
        // it is copied straight onto the canvas.
        if ((FThumbStyle == TLMDThumbStyle.tsStandard) && (FTickMarks == TLMDTickMarks.tmBoth))
        {
            if (Enabled && !FSliding)
                Canvas.CopyRect(FBRect, FThumb.Canvas, LSource);
            else
                Canvas.CopyRect(FBRect, FThumb.Canvas, Rect(LReal, 0, FThumb.Width, FThumb.Height));
        }
        else if (!FThumb.Empty)
        {
            // Other thumbs are composed off-screen: the saved background first, then the frame
            // drawn with a transparent colour, then the result copied onto the canvas in one step.
            LBitmap = new TBitmap(); 
            try
            {
                LBitmap.Height = FThumb.Height;
                LBitmap.Width = LReal;
                switch (FThumbStyle)
                {
                    case TLMDThumbStyle.tsStandard:
                        // Standard shaped thumbs use olive as the transparent colour, matching the
                        // fill in DrawShapedThumb.
                        ZALNETORGraphUtils.ZALNETORBmpDraw(LBitmap.Canvas, LSource, FBack, 0, clNone);
                        if (Enabled && !FSliding)
                        {
                            ZALNETORGraphUtils.ZALNETORBmpDrawExt(LBitmap.Canvas, LSource, FThumb.Canvas, LSource, 0x40, clOlive, IntPtr.Zero, null);
                        }
                        else
                            ZALNETORGraphUtils.ZALNETORBmpDrawExt(LBitmap.Canvas, LSource, FThumb.Canvas, Rect(LReal, 0, FThumb.Width, FThumb.Height), 0x40, clOlive, IntPtr.Zero, null);

                        break;
                    case TLMDThumbStyle.tsCustom:
                        // Custom thumbs use the bitmap's own TransparentColor.
                        ZALNETORGraphUtils.ZALNETORBmpDraw(LBitmap.Canvas, LSource, FBack, 0, clNone);
                        if (Enabled && !FSliding)
                            ZALNETORGraphUtils.ZALNETORBmpDrawExt(LBitmap.Canvas, LSource, FThumb.Canvas, LSource, 0x40, FThumb.TransparentColor, IntPtr.Zero, null);
                        else
                            ZALNETORGraphUtils.ZALNETORBmpDrawExt(LBitmap.Canvas, LSource, FThumb.Canvas, Rect(LReal, 0, FThumb.Width, FThumb.Height), 0x40, FThumb.TransparentColor, IntPtr.Zero, null);

                        break;
                }

                Canvas.CopyRect(FBRect, LBitmap.Canvas, LSource);
            }
            finally
            {
                LBitmap.Free();
            }
        }
    }


    protected internal void DrawTicks()
    {
        int LValue;
        int x;
        double LStep;
        // Tick length applies to line ticks, and to the point passed to OnDrawTick on the
        // bottom-right side.
        int h = FTickLength;
        // The control's font is set on the canvas so that OnDrawTick handlers can draw text with
        // it.
        Canvas.Font = Font;
        Canvas.Pen.Color = FTickColor;
        if (FOrientation == TLMDOrientation.Vertical)
        {
            // A floating step is used here while DrawThumb uses integer division, but both
            // truncate the same product, so ticks line up with thumb positions.
            LStep = (double)(fmyh - FThumbWidth) / (double)(FMax - FMin);
            LValue = FMin;
            while (LValue <= FMax)
            {
                // Vertical ticks are counted from the bottom, like the thumb, so the tick for a
                // value lines up with that value's thumb.
                x = (int)(FCRect.Top + (fmyh - FThumbWidth) - Math.Truncate(LStep * (LValue - FMin)));
                if (FTickStyle == TLMDTickStyle.tsLines)
                {
                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmTopLeft:
                            // Top-left ticks run from the left edge of FCRect inward, shifted by
                            // fh to the thumb's centre.
                            Canvas.MoveTo(FCRect.Left, x + fh);
                            Canvas.LineTo(FCRect.Left + h, x + fh); 
break;
}

                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmBottomRight:
                            Canvas.MoveTo(FCRect.Right - h, x + fh);
                            Canvas.LineTo(FCRect.Right, x + fh); 
break;
}
                }
                else
                {
                    // Other tick styles draw nothing themselves and hand each tick's start point
                    // to OnDrawTick.
                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmTopLeft:
                            DoDrawTick(Canvas, LValue, Point(FCRect.Left, x + fh)); 
break;
}

                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmBottomRight:
                            DoDrawTick(Canvas, LValue, Point(FCRect.Right - h, x + fh)); 
break;
}
                }

                // With gap 2 or more, only FMin + n*gap values get ticks, so FMax gets no tick
                // unless it falls on the step.
                if (FTickGap < 2)
                    LValue++;
                else
                    LValue = LValue + FTickGap;
            }
        }
        else
        {
            LStep = (double)(fmyw - FThumbWidth) / (double)(FMax - FMin);
            LValue = FMin;
            while (LValue <= FMax)
            {
                // With FCRect.Left 1, step 20.7 and value 3: trunc(62.1) + 1 = 63. The tick is
                // drawn at x = 68 after adding fh 5, matching the centre of the thumb drawn for
                // value 3.
                x = (int)(Math.Truncate(LStep * (LValue - FMin)) + FCRect.Left);
                if (FTickStyle == TLMDTickStyle.tsLines)
                {
                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmTopLeft:
                            Canvas.MoveTo(x + fh, FCRect.Top);
                            Canvas.LineTo(x + fh, FCRect.Top + h); 
break;
}

                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmBottomRight:
                            Canvas.MoveTo(x + fh, FCRect.Bottom - h);
                            Canvas.LineTo(x + fh, FCRect.Bottom); 
break;
}
                }
                else
                {
                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmTopLeft:
                            DoDrawTick(Canvas, LValue, Point(x + fh, FCRect.Top)); 
break;
}

                    switch (FTickMarks)
                    {
case TLMDTickMarks.tmBoth:
case TLMDTickMarks.tmBottomRight:
                            DoDrawTick(Canvas, LValue, Point(x + fh, FCRect.Bottom - h)); 
break;
}
                }

                if (FTickGap < 2)
                    LValue++;
                else
                    LValue = LValue + FTickGap;
            }
        }
    }


    /// <summary>
    /// Forwards each tick to OnDrawTick with the value and the canvas point; nothing is drawn if no
    /// handler is set.
    /// </summary>
    protected internal virtual void DoDrawTick(TCanvas aCanvas, int aValue, TPoint pos)
    {
        if (FOnDrawTick != null)
            FOnDrawTick(this, aCanvas, aValue, pos);
    }


    protected internal override void GetChange(object Sender)
    {
        // Reacts to image changes of FThumb; the fill object and SetBoolean also arrive here with
        // other senders.
        if (Equals(Sender, FThumb))
        {
            if (FThumb.Empty)
            {
                // Setting the field to custom first makes the property setter see a change, so
                // emptying the bitmap triggers a rebuild of the standard thumb.
                FThumbStyle = TLMDThumbStyle.tsCustom;
                ThumbStyle = TLMDThumbStyle.tsStandard;
            }
            else
            {
                // A non-empty image becomes a custom thumb. The hook is removed while the image
                // list may write into FThumb, so that write does not re-enter this method.
                FThumb.OnChange = null;
                if (!IMLEmpty())
                    ZALNETORCont.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FThumb);

                FThumbStyle = TLMDThumbStyle.tsCustom;
                // Custom frame sizes are always taken as half the bitmap's width by its full
                // height. For example, a 40 by 20 image gives 20-pixel frames and fh 10.
                FThumbHeight = FThumb.Height;
                FThumbWidth = FThumb.Width / 2;
                fh = FThumbWidth / 2;
                FThumb.OnChange = GetChange;
            }
        }

        // The inherited change handling runs for every sender.
        base.GetChange(Sender);
    }


    protected internal override void GetIMLChange(object Sender)
    {
        // When the image list has an entry, its image becomes the custom thumb. Otherwise the
        // control falls back to the standard thumb.
        if (!IMLEmpty())
        {
            ZALNETORCont.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FThumb);
            FThumbStyle = TLMDThumbStyle.tsCustom;
            FThumbHeight = FThumb.Height;
            FThumbWidth = FThumb.Width / 2;
            fh = FThumbWidth / 2;
        }
        else
            ThumbStyle = TLMDThumbStyle.tsStandard;

        Invalidate();
    }


    protected internal virtual int GetPosition()
    {
        int Result = FPosition;
        return Result;
    }


    protected internal override bool ControlSupportsXP()
    {
        return true;
    }


//==============================================================================
//  TWinControl
//==============================================================================
    protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
    {
const int VK_PRIOR = 33;

const int VK_DOWN = 40;

const int VK_RIGHT = 39;

const int VK_LEFT = 37;

const int VK_UP = 38;

const int VK_NEXT = 34;

const int VK_END = 35;

const int VK_HOME = 36;
        // The inherited handling runs first, then navigation keys change the value. Each step is
        // capped at the range, and OnTrack may still rewrite LPos before it is assigned.
        base.KeyDown(ref Key, Shift);
        int LPos;
        switch (Key)
        {
            case VK_UP:
            case VK_RIGHT:
                // Up and Right increase the value. With position 9, line size 1 and max 10 the
                // result is 10; at 10 it stays 10 and Position does not change.
                LPos = ZALNETORProcs.ZALNETORMin(new int[] { FPosition + FLineSize, FMax });
                if (FOnTrack != null)
                    FOnTrack(this, TScrollCode.scLineUp, ref LPos);

                Position = LPos;
                break;
            case VK_LEFT:
            case VK_DOWN:
                // Left and Down decrease the value by LineSize, floored at FMin.
                LPos = ZALNETORProcs.ZALNETORMax(new int[] { FPosition - FLineSize, FMin });
                if (FOnTrack != null)
                    FOnTrack(this, TScrollCode.scLineDown, ref LPos);

                Position = LPos;
                break;
            case VK_PRIOR:
                // PageUp raises the value by PageSize, capped at FMax.
                LPos = ZALNETORProcs.ZALNETORMin(new int[] { FPosition + FPageSize, FMax });
                if (FOnTrack != null)
                    FOnTrack(this, TScrollCode.scPageUp, ref LPos);

                Position = LPos;
                break;
            case VK_NEXT:
                LPos = ZALNETORProcs.ZALNETORMax(new int[] { FPosition - FPageSize, FMin });
                if (FOnTrack != null)
                    FOnTrack(this, TScrollCode.scPageDown, ref LPos);

                Position = LPos;
                break;
            // End and Home jump straight to the bounds without a line or page OnTrack call.
            case VK_END:
                Position = FMax;
                break;
            case VK_HOME:
                Position = FMin;
                break;
        }

        // PageUp/PageDown (33 to 34) and the arrows (37 to 40) end with scEndScroll, even when the
        // value did not move. End and Home (35, 36) fall between the two ranges and send none.
        if ((Key >= VK_PRIOR) && (Key <= VK_NEXT) || (Key >= VK_LEFT) && (Key <= VK_DOWN))
        {
            if (FOnTrack != null)
                FOnTrack(this, TScrollCode.scEndScroll, ref FPosition);
        }
    }


    protected internal override void Loaded()
    {
        base.Loaded(); 
        // CreateThumb was skipped while loading, so the thumb is built here once the streamed
        // properties are in place.
        Init();
        // A control that never takes focus is also removed from the tab order.
        if (FFocusStyle == TLMDTrackBarFocusStyle.tbNoFocus)
            TabStop = false;
    }


    protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int x, int y)
    {
        base.MouseDown(Button, Shift, x, y);
        // Any button focuses the control unless the focus style is tbNoFocus.
        if (FFocusStyle != TLMDTrackBarFocusStyle.tbNoFocus)
            SetFocus();

        double LStep;
        // The thumb is tested before the track, so a press on the thumb starts a drag instead of
        // paging.
        if ((Button == TMouseButton.mbLeft) && PtInRect(FBRect, Point(x, y)))
        {
            // Sliding makes DrawThumb use the right frame, so the thumb is redrawn at once to show
            // the change.
            FSliding = true; 
            RestoreThumbBack(); 
            DrawThumb(FPosition);
        }
        else if ((Button == TMouseButton.mbLeft) && PtInRect(FTrackRect, Point(x, y)))
        {
            // The repeat timer starts and one page step is taken immediately; TimerExpired
            // continues while the button is held.
            FTimerId.Enabled = true;
            int LPos;
            if (FOrientation == TLMDOrientation.Vertical)
            {
                // The vertical offset is measured from FMax downward, the same way TimerExpired
                // measures it. A click above the thumb (direction 2) pages up, and a click below
                // pages down.
                LStep = (double)(fmyh - FThumbWidth) / (double)(FMax - FMin);
                LPos = (int)Math.Truncate(LStep * (FMax - FPosition));
                FDirection = (byte)((y < LPos ? 1 : 0) + 1);
                if (FDirection == 2)
                {
                    LPos = ZALNETORProcs.ZALNETORMin(new int[] { FPosition + FPageSize, FMax });
                    if (FOnTrack != null)
                        FOnTrack(this, TScrollCode.scPageUp, ref LPos);

                    // Hints are cancelled only when the value will actually move.
                    if (Position != LPos)
                    {
                        Application.CancelHint(); 
                        Position = LPos;
                    }

                    return;
                }

                LPos = ZALNETORProcs.ZALNETORMax(new int[] { FPosition - FPageSize, FMin });
                if (FOnTrack != null)
                    FOnTrack(this, TScrollCode.scPageDown, ref LPos);

                if (Position != LPos)
                {
                    Application.CancelHint(); 
                    Position = LPos;
                }
            }
            else
            {
                // Horizontal example: fmyw 218, FThumbWidth 11, range 0..10, position 5 gives
                // LStep 20.7 and a thumb offset of 103. A click at x = 40 sets direction 2 and
                // pages down to 3.
                LStep = (double)(fmyw - FThumbWidth) / (double)(FMax - FMin);
                LPos = (int)Math.Truncate(LStep * (FPosition - FMin));
                FDirection = (byte)((x < LPos ? 1 : 0) + 1);
                if (FDirection == 2)
                {
                    LPos = ZALNETORProcs.ZALNETORMax(new int[] { FPosition - FPageSize, FMin });
                    if (FOnTrack != null)
                        FOnTrack(this, TScrollCode.scPageDown, ref LPos);

                    if (Position != LPos)
                    {
                        Application.CancelHint(); 
                        Position = LPos;
                    }

                    return;
                }

                LPos = ZALNETORProcs.ZALNETORMin(new int[] { FPosition + FPageSize, FMax });
                if (FOnTrack != null)
                    FOnTrack(this, TScrollCode.scPageUp, ref LPos);

                if (Position != LPos)
                {
                    Application.CancelHint(); 
                    Position = LPos;
                }
            }
        }
    }


    protected internal override void MouseMove(TShiftState Shift, int x, int y)
    {
        base.MouseMove(Shift, x, y);
        // Stored on every move, not only while sliding, because TimerExpired needs it while the
        // button is held on the track.
        FMousePos = Point(x, y);
        if (FSliding)
        {
            int LPos;
            if (FOrientation == TLMDOrientation.Vertical)
            {
                // The vertical mapping is measured from the bottom, so moving the pointer up
                // increases the value.
                int LHeight = fmyh - fh;
                LPos = (int)Math.Round(((double)(LHeight - y) / LHeight) * +(FMax - FMin) + FMin);
            }
            else
            {
                int LWidth = fmyw - fh;
                // The value is rounded, not truncated. With fmyw 218, fh 5 and range 0..10, x =
                // 110 gives 105 / 213 * 10 = 4.93, so 5. A pointer beyond the track ends gives
                // values outside the range, which SetPosition clamps.
                LPos = (int)Math.Round(((double)(x - fh) / LWidth) * (FMax - FMin) + FMin);
            }

            // The scTrack handler can adjust the dragged value before it is applied.
            if (FOnTrack != null)
                FOnTrack(this, TScrollCode.scTrack, ref LPos);

            if (LPos != Position)
            {
                Application.CancelHint(); 
                Position = LPos;
            }
        }
    }


    protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
    {
        base.MouseUp(Button, Shift, X, Y); 
        // Paging stops on any button release.
        FTimerId.Enabled = false;
        if (Button == TMouseButton.mbLeft)
        {
            // scPosition is sent only when a drag ends. Clearing FSliding before the redraw makes
            // the thumb show its normal frame again.
            if (FSliding && (FOnTrack != null))
                FOnTrack(this, TScrollCode.scPosition, ref FPosition);
            FSliding = false;
            RestoreThumbBack();
            DrawThumb(FPosition);
        }

        // Every mouse-up sends scEndScroll, whichever button was released.
        if (FOnTrack != null)
            FOnTrack(this, TScrollCode.scEndScroll, ref FPosition);
    }


//==============================================================================
//  TCustomControl
//==============================================================================
    protected internal void PaintPos(int aValue)
    {
        // Lays out and paints the whole control with the thumb at aValue. The layout fields set
        // here are reused by the thumb, tick, mouse and timer code until the next paint, and fh
        // must already be set by CreateThumb or GetChange.
        FillControl();
        FCRect = ClientRect;
        // With the default 220 by 35 client and margin 1, FCRect is (1, 1, 219, 34), so fmyw is
        // 218 and fmyh is 33.
        Windows.InflateRect(ref FCRect, -FMargin, -FMargin);
        fmyw = FCRect.Right - FCRect.Left;
        fmyh = FCRect.Bottom - FCRect.Top;
        if (FOrientation == TLMDOrientation.Vertical)
        {
            // The track sits on the side away from the ticks, or centred when ticks are on both
            // sides. Both ends are inset by fh so that the thumb's centre covers the whole track.
            if ((FTickStyle == TLMDTickStyle.tsNone) || (FTickMarks == TLMDTickMarks.tmBottomRight))
            {
                FTrackRect = Bounds(FCRect.Left + (FTrackWidth >> 1), FCRect.Top + fh, FTrackWidth, fmyh - (fh << 1));
            }
            else if (FTickMarks == TLMDTickMarks.tmTopLeft)
            {
                FTrackRect = Bounds(FCRect.Left + fmyw - FTrackWidth - (FTrackWidth >> 1), FCRect.Top + fh, FTrackWidth, fmyh - (fh << 1));
            }
            else
            {
                FTrackRect = Bounds(FCRect.Left + (fmyw - FTrackWidth) / 2, FCRect.Top + fh, FTrackWidth, fmyh - (fh << 1));
            }
        }
        else if ((FTickStyle == TLMDTickStyle.tsNone) || (FTickMarks == TLMDTickMarks.tmBottomRight))
        {
            // Ticks below or no ticks: the track sits near the top. With the defaults this gives
            // Bounds(6, 7, 208, 10).
            FTrackRect = Bounds(FCRect.Left + fh, FCRect.Top + (FTrackWidth >> 1) + 1, fmyw - (fh << 1), FTrackWidth);
        }
        else if (FTickMarks == TLMDTickMarks.tmTopLeft)
        {
            // Ticks above: the track sits near the bottom, at y = 1 + 33 - 10 - 5 = 19 with the
            // defaults.
            FTrackRect = Bounds(FCRect.Left + fh, FCRect.Top + fmyh - FTrackWidth - (FTrackWidth >> 1), fmyw - (fh << 1), FTrackWidth);
        }
        else
        {
            // Ticks on both sides: the track is centred vertically, at y = 1 + (33 - 10) / 2 = 12
            // with the defaults.
            FTrackRect = Bounds(FCRect.Left + fh, FCRect.Top + (fmyh - FTrackWidth) / 2, fmyw - (fh << 1), FTrackWidth);
        }

        TCanvas LCanvas;
        TRect LRect = FTrackRect;
        LCanvas = Canvas;
        // Without themes, the border style frame is drawn and LRect shrinks by it through ref,
        // then by TrackBorder. With themes, LRect becomes the themed content rectangle.
        if (!UseXP)
        {
            ZALNETORGraphUtils.ZALNETORDrawStdFrame(Canvas, ref LRect, FTrackBorderStyle, 0);
            Windows.InflateRect(ref LRect, -FTrackBorder, -FTrackBorder);
        }
        else
        {
            int partId;
            if (Orientation == TLMDOrientation.Horizontal)
                partId = 1;
            else
                partId = 2;

            int stateId = 1;
            LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.zalnetorTrackBar), Canvas.Handle, partId, stateId, LRect, IntPtr.Zero);
            LMDXPStyles.GetThemeBackgroundContentRect(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.zalnetorTrackBar), Canvas.Handle, partId, stateId, LRect, ref LRect);
        }

        // An opaque track is filled with the track colour only for a solid fill style without
        // themes; every other case uses the fill object.
        if (!FTrackTransparent)
        {
            if ((FTrackFillObject.Style == TLMDFillStyle.fsSolid) && !UseXP)
            {
                LCanvas.Brush.Color = FTrackColor; 
                LCanvas.FillRect(LRect);
            }
            else
            {
                FTrackFillObject.FillCanvas(Canvas, LRect, Color);
            }
        }
        else if (!Transparent || UseXP)
        {
            // A transparent track copies the control's background into the track area, unless the
            // control itself is transparent and not themed.
            BackDrawArea(Canvas, LRect, Point(LRect.Left, LRect.Top), 0);
        }

        LCanvas.Brush.Color = Color;
        if (FTickStyle != TLMDTickStyle.tsNone)
            DrawTicks();

        // The thumb is drawn last, so the background it saves into FBack already contains the
        // track and ticks.
        DrawThumb(aValue);
    }


    protected internal override void Paint()
    {
        // Paints at the current value, then adds the focus rectangle over the whole client area
        // while focused.
        PaintPos(Position);
        if (Focused())
            DrawFocus(ClientRect);

        if (FOnDrawFrame != null)
            FOnDrawFrame(this);
    }


//______________________________________________________________________________
    public TLMDCustomTrackBar(Component AOwner)
    : base(AOwner)
    {
        // Adds csParentBackground and removes csFramed from the inherited control style.
        ControlStyle = (ControlStyle | TControlStyle.csParentBackground) & ~TControlStyle.csFramed;
        FXP = false;
        FMin = 0;
        FMargin = 1;
        FMax = 10;
        FOrientation = TLMDOrientation.Horizontal;
        FPosition = 0;
        FLineSize = 1;
        FPageSize = 2;
        FThumbColor = clBtnFace;
        FTrackBorderStyle = TLMDBorderStyle.fsLowered;
        FTrackColor = clWhite;
        FTrackWidth = 10;
        // The tick gap default -1 means one tick per integer.
        FTickGap = -1;
        FTickColor = clBlack;
        FTickLength = 6;
        FSliding = false;
        FTrackBorder = 0;
        FThumbStyle = TLMDThumbStyle.tsStandard;
        FTickMarks = TLMDTickMarks.tmBottomRight;
        FThumb = new TBitmap();
        // Hooked from the start so that a thumb image streamed in or assigned later is picked up
        // by GetChange.
        FThumb.OnChange = GetChange;
        FUseFocusColor = false;
        FFocusColor = clGray;
        TabStop = true;
        Width = 220;
        Height = 35;
        FTrackTransparent = false;
        FTrackFillObject = new TLMDFillObject(null);
        FTrackFillObject.OnChange = GetChange;
        FFocusStyle = TLMDTrackBarFocusStyle.tbFocus;
        // The timer is created disabled; only MouseDown enables it.
        FTimerId = new TLMDTimer(300, TimerExpired, false, false);
        // Outside design mode the first thumb is built in Loaded through Init, so a control that
        // is never streamed needs Init, or a setter that rebuilds the thumb, before a thumb
        // appears.
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.Designing) != 0)
            CreateThumb();
    }

//==============================================================================
    public void Init()
    {
        // Builds the standard thumb from the current settings; it does nothing for custom thumbs
        // or while loading.
        CreateThumb();
    }

//______________________________________________________________________________
    public override void Destroy()
    {
        // Disposed_ makes repeated calls do nothing after the first one.
        if (!Disposed_)
        {
            // The fill object's hook is removed before it is freed so that freeing it does not
            // call back into GetChange.
            FTrackFillObject.OnChange = null;
            // Each owned object is freed through a boxed variable and cast back, so the fields end
            // up null.
            object __object = FTrackFillObject;
            SysUtils.FreeAndNil(ref __object);
            FTrackFillObject = __object as TLMDFillObject;
            __object = FTimerId;
            SysUtils.FreeAndNil(ref __object);
            FTimerId = __object as TLMDTimer;
            __object = FThumb;
            SysUtils.FreeAndNil(ref __object);
            FThumb = __object as TBitmap;
            // FBack exists only after DrawThumb has run at least once.
            if (FBack != null)
            {
                __object = FBack;
                SysUtils.FreeAndNil(ref __object);
                FBack = __object as TBitmap;
            }

            base.Destroy(); 
            Disposed_ = true;
        }
    }

//______________________________________________________________________________
    public override void Assign(MarshalByRefObject Source)
    {
        // Assigning a control to itself does nothing.
        if (!Equals(Source, this))
        {
            if (Source is TLMDCustomTrackBar)
            {
                TLMDCustomTrackBar aSource = Source as TLMDCustomTrackBar;
                // Most settings are copied into the fields directly, bypassing the setters, so no
                // guards, thumb rebuild, repaint or OnChange happen for them.
                FTrackFillObject.Assign(aSource.TrackFillObject);
                FTrackTransparent = aSource.TrackTransparent;
                FThumbStyle = aSource.ThumbStyle;
                FFocusColor = aSource.FocusColor;
                FFocusStyle = aSource.FocusStyle;
                FThumb.Assign(aSource.Thumb);
                FPageSize = aSource.PageSize;
                FTickLength = aSource.TickLength;
                FThumbColor = aSource.ThumbColor;
                FMin = aSource.MinValue;
                FMax = aSource.MaxValue;
                FPageSize = aSource.PageSize;
                FTrackWidth = aSource.TrackWidth;
                FLineSize = aSource.LineSize;
                FOrientation = aSource.Orientation;
                FPosition = aSource.Position;
                FTickColor = aSource.TickColor;
                FTickMarks = aSource.TickMarks;
                FTickStyle = aSource.TickStyle;
                FTickLength = aSource.TickLength;
                // TrackBorder, Transparent, Enabled and Color go through their properties and get
                // those setters' checks and repaints.
                TrackBorder = aSource.TrackBorder;
                FUseFocusColor = aSource.UseFocusColor;
                Transparent = aSource.Transparent;
                BackFX.Assign(aSource.BackFX);
                Cursor = aSource.Cursor;
                Enabled = aSource.Enabled;
                Font.Assign(aSource.Font);
                Color = aSource.Color;
            }
            else
                base.Assign(Source);
        }
    }

//==============================================================================
    public override bool isTransparentSet()
    {
        // Reports transparency when either the whole control or only its track is transparent.
        bool Result = Transparent || FTrackTransparent ? true : false;
        return Result;
    }


    internal void TimerExpired(object Sender)
    {
        // Steps only while the last known pointer position is on the track; the timer keeps
        // running without stepping while the pointer is outside it.
        if (PtInRect(FTrackRect, FMousePos))
        {
            try
            {
                double LStep;
                if (FOrientation == TLMDOrientation.Vertical)
                {
                    // The thumb offset is computed as in MouseDown, from the value before this
                    // step. The two side tests exclude each other, so at most one page step
                    // happens per tick.
                    LStep = (double)(fmyh - FThumbWidth) / (double)(FMax - FMin);
                    int x = (int)Math.Truncate(LStep * (FMax - FPosition));
                    // The pointer is above the thumb: keep paging up if the press started there,
                    // otherwise the thumb has passed the pointer and the timer stops.
                    if (FMousePos.Y < x)
                    {
                        if (FDirection == 2)
                            Position = FPosition + FPageSize;
                        else
                        {
                            FTimerId.Enabled = false;
                        }
                    }
                    if (FMousePos.Y >= x)
                    {
                        if (FDirection == 1)
                            Position = FPosition - FPageSize;
                        else
                        {
                            FTimerId.Enabled = false;
                        }
                    }
                }
                else
                {
                    // Horizontal offsets are measured from FMin. A pointer left of the thumb pages
                    // down while direction is 2, and a pointer right of it pages up while
                    // direction is 1.
                    LStep = (double)(fmyw - FThumbWidth) / (double)(FMax - FMin);
                    int x = (int)Math.Truncate(LStep * (FPosition - FMin));
                    if (FMousePos.X < x)
                    {
                        if (FDirection == 2)
                            Position = FPosition - FPageSize;
                        else
                        {
                            FTimerId.Enabled = false;
                        }
                    }
                    if (FMousePos.X >= x)
                    {
                        if (FDirection == 1)
                            Position = FPosition + FPageSize;
                        else
                        {
                            FTimerId.Enabled = false;
                        }
                    }
                }
            }
            catch
            {
                // The timer is stopped before the exception is rethrown so a failing handler does
                // not run again on every tick.
                FTimerId.Enabled = false; 
                throw ;
            }
        }
    }


    public void SetRange(int MinValue, int MaxValue)
    {
        // Writes the bounds and resets the value to the new minimum without any checks, repaint,
        // OnTrack or OnChange.
        FMin = MinValue;
        FMax = MaxValue;
        FPosition = FMin;
    }


    /// <summary>
    /// The setter clamps to the range through SetPosition; the getter reads the field directly.
    /// </summary>
    [Browsable(false)]
    public int Position
    {
        set
        {
            SetPosition(value);
        }
        get
        {
            int Result = FPosition;
            return Result;
        }
    }


    [DefaultValue(8421504)]
    [Browsable(true)]
    public TColor FocusColor
    {
        set
        {
            SetColor(3, value);
        }
        get
        {    
        TColor Result = FFocusColor;
        return Result;
        }
    }


    /// <summary>
    /// The attribute's default matches the constructor, which sets tbFocus. Setting the style
    /// does not repaint or change TabStop until the next Loaded.
    /// </summary>
    [DefaultValue(TLMDTrackBarFocusStyle.tbFocus)]
    [Browsable(true)]
    public TLMDTrackBarFocusStyle FocusStyle
    {
        set
        {
            FFocusStyle = value;
        }
        get
        {
            TLMDTrackBarFocusStyle Result = FFocusStyle;
            return Result;
        }
    }
    [DefaultValue(false)]
    [Browsable(true)]

    public bool UseFocusColor
    {
        set
        {
            SetUseFocusColor(value);
        }
        get
        {
            bool Result = FUseFocusColor;
            return Result;
        }
    }


    /// <summary>
    /// Writes go through SetInteger's guard: a maximum not above MinValue is ignored.
    /// </summary>
    [DefaultValue(10)]
    [Browsable(true)]
    public int MaxValue
    {
        set
        {
            SetInteger(0, value);
        }
        get
        {
            int Result = FMax;
            return Result;
        }
    }


    /// <summary>
    /// Writes go through SetInteger's guard: a minimum not below MaxValue is ignored.
    /// </summary>
    [DefaultValue(0)]
    [Browsable(true)]
    public int MinValue
    {
        set
        {
            SetInteger(1, value);
        }
        get
        {
            int Result = FMin;
            return Result;
        }
    }

    /// <summary>
    /// Inset of the layout area on every side; values below 1 are ignored.
    /// </summary>
    [DefaultValue(1)]
    [Browsable(true)]
    public int Margin
    {
        set
        {
            SetInteger(7, value);
        }
        get
        {
            int Result = FMargin;
            return Result;
        }
    }


    /// <summary>
    /// Step size for the arrow keys and the mouse wheel.
    /// </summary>
    [DefaultValue(1)]
    [Browsable(true)]
    public int LineSize
    {
        set
        {
            SetInteger(2, value);
        }
        get
        {
            int Result = FLineSize;
            return Result;
        }
    }


    /// <summary>
    /// Step size for PageUp and PageDown, track clicks and timer repeats.
    /// </summary>
    [DefaultValue(2)]
    [Browsable(true)]
    public int PageSize
    {
        set
        {
            SetInteger(3, value);
        }
        get
        {
            int Result = FPageSize;
            return Result;
        }
    }


    [DefaultValue(TLMDOrientation.Horizontal)]
    [Browsable(true)]
    public TLMDOrientation Orientation
    {
        set
        {
            SetOrientation(value);
        }
        get
        {
            TLMDOrientation Result = FOrientation;
            return Result;
        }
    }


    /// <summary>
    /// Reads return null unless the thumb is custom without an image list, or the control is
    /// loading; writes copy into FThumb.
    /// </summary>
    public TBitmap Thumb
    {
        get
        {
            TBitmap Result = GetThumb();
            return Result;
        }
        set
        {
            SetThumb(value);
        }
    }


    /// <summary>
    /// The thumb image is stored only for custom thumbs, because standard thumbs are rebuilt from
    /// the other settings.
    /// </summary>
    public bool stored_Thumb()
    {
        bool Result = IsCustom();
        return Result;
    }


    [Browsable(true)]
    [DefaultValue(-16777201)]
    public TColor ThumbColor
    {
        set
        {
            SetColor(0, value);
        }
        get
        {
            TColor Result = FThumbColor;
            return Result;
        }
    }


    /// <summary>
    /// Setting tsStandard discards a custom image by rebuilding the built-in thumb.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(TLMDThumbStyle.tsStandard)]
    public TLMDThumbStyle ThumbStyle
    {
        set
        {
            SetThumbStyle(value);
        }
        get
        {
            TLMDThumbStyle Result = FThumbStyle;
            return Result;
        }
    }


    [DefaultValue(0)]
    [Browsable(true)]
    public TColor TickColor
    {
        set
        {
            SetColor(2, value);
        }
        get
        {
            TColor Result = FTickColor;
            return Result;
        }
    }


    /// <summary>
    /// Values below -1 are ignored.
    /// </summary>
    [DefaultValue(-1)]
    [Browsable(true)]
    public int TickGap
    {
        set
        {
            SetInteger(8, value);
        }
        get
        {
            int Result = FTickGap;
            return Result;
        }
    }


    [DefaultValue(6)]
    [Browsable(true)]
    public int TickLength
    {
        set
        {
            SetInteger(6, value);
        }
        get
        {
            int Result = FTickLength;
            return Result;
        }
    }


    [DefaultValue(TLMDTickMarks.tmBottomRight)]
    [Browsable(true)]
    public TLMDTickMarks TickMarks
    {
        set
        {
            SetTickMarks(value);
        }
        get
        {
            TLMDTickMarks Result = FTickMarks;
            return Result;
        }
    }


    [DefaultValue(TLMDTickStyle.tsLines)]
    [Browsable(true)]
    public TLMDTickStyle TickStyle
    {
        set
        {
            SetTickStyle(value);
        }
        get
        {
            TLMDTickStyle Result = FTickStyle;
            return Result;
        }
    }


    [DefaultValue(TLMDBorderStyle.fsLowered)]
    [Browsable(true)]
    public TLMDBorderStyle TrackBorderStyle
    {
        set
        {
            SetTrackBorderStyle(value);
        }
        get
        {
            TLMDBorderStyle Result = FTrackBorderStyle;
            return Result;
        }
    }


    [DefaultValue(0)]
    [Browsable(true)]
    public int TrackBorder
    {
        set
        {
            SetInteger(4, value);
        }
        get
        {
            int Result = FTrackBorder;
            return Result;
        }
    }


    [DefaultValue(16777215)]
    [Browsable(true)]
    public TColor TrackColor
    {
        set
        {
            SetColor(1, value);
        }
        get
        {
            TColor Result = FTrackColor;
            return Result;
        }
    }


    /// <summary>
    /// Values of 2 or less are ignored; a change rebuilds the thumb, whose size depends on it.
    /// </summary>
    [DefaultValue(10)]
    [Browsable(true)]
    public int TrackWidth
    {
        set
        {
            SetInteger(5, value);
        }
        get
        {
            int Result = FTrackWidth;
            return Result;
        }
    }


    [Browsable(true)]
    public TLMDFillObject TrackFillObject
    {
        set
        {
            SetFillObject(value);
        }
        get
        {
            TLMDFillObject Result = FTrackFillObject;
            return Result;
        }
    }


    /// <summary>
    /// A change runs the inherited change handling instead of only invalidating.
    /// </summary>
    [DefaultValue(false)]
    [Browsable(true)]
    public bool TrackTransparent
    {
        set
        {
            SetBoolean(value);
        }
        get
        {
            bool Result = FTrackTransparent;
            return Result;
        }
    }


    /// <summary>
    /// Accessors lock on the instance through the Synchronized attribute.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnChange()
    {
        TNotifyEvent Result = FOnChange;
        return Result;
    }


    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange(TNotifyEvent Value)
    {
        FOnChange = Value;
    }


    /// <summary>
    /// Holds one handler at a time: adding replaces the current one and removing clears it whatever
    /// handler is passed.
    /// </summary>
    public event TNotifyEvent OnChange
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            set_OnChange(value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            set_OnChange(null);
        }
    }


    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDDrawTickEvent get_OnDrawTick()
    {
        TLMDDrawTickEvent Result = FOnDrawTick;
        return Result;
    }


    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDrawTick(TLMDDrawTickEvent Value)
    {
        FOnDrawTick = Value;
    }


    /// <summary>
    /// Holds a single handler, like OnChange. Without a handler, non-line tick styles draw no
    /// ticks.
    /// </summary>
    public event TLMDDrawTickEvent OnDrawTick
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            set_OnDrawTick(value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            set_OnDrawTick(null);
        }
    }


    [MethodImpl(MethodImplOptions.Synchronized)]
    public TScrollEvent get_OnTrack()
    {
        TScrollEvent Result = FOnTrack;
        return Result;
    }


    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnTrack(TScrollEvent Value)
    {
        FOnTrack = Value;
    }


    /// <summary>
    /// Holds a single handler. It receives the scroll code and the pending value by reference for
    /// keys, clicks, drags and range bounds.
    /// </summary>
    public event TScrollEvent OnTrack
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            set_OnTrack(value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            set_OnTrack(null);
        }
    }


//==============================================================================
//  TLMDCustomTrackBar
//==============================================================================
    [return:TLMDAboutVar]
    public new string get_About()
    {
        // Passes straight through to the inherited About value.
        string Result = base.About;
        return Result;
    }


    public new void set_About([TLMDAboutVar]string Value)
    {
        base.About = Value;
    }


    public new bool stored_About()
    {
        bool Result = base.stored_About();
        return Result;
    }


    /// <summary>
    /// Re-exposes the inherited property with Browsable and DefaultValue attributes; reads and
    /// writes go straight to the base.
    /// </summary>
    [DefaultValue(TAlign.alNone)]
    [Browsable(true)]
    public new TAlign Align
    {
        set
        {
            base.Align = value;
        }
        get
        {
            TAlign Result = base.Align;
            return Result;
        }
    }


    [Browsable(true)]
    public new TLMDBitmapEffectObject BackFX
    {
        set
        {
            base.BackFX = value;
        }
        get
        {
            TLMDBitmapEffectObject Result = base.BackFX;
            return Result;
        }
    }


//==============================================================================
    public new TColor get_Color()
    {
        TColor Result = base.Color;
        return Result;
    }


//==============================================================================
    public new void set_Color(TColor Value)
    {
        base.Color = Value;
    }


    public new bool stored_Color()
    {
        bool Result = base.stored_Color();
        return Result;
    }


    /// <summary>
    /// Themed drawing in CreateThumb, DrawShapedThumb and PaintPos depends on UseXP, which is the
    /// inherited state this property feeds.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public new bool CtlXP
    {
        set
        {
            base.CtlXP = value;
        }
        get
        {
            bool Result = base.CtlXP;
            return Result;
        }
    }


    [Browsable(true)]
    [DefaultValue((short)(-12))]
    public new TCursor DragCursor
    {
        set
        {
            base.DragCursor = value;
        }
        get
        {
            TCursor Result = base.DragCursor;
            return Result;
        }
    }


    [DefaultValue(TDragMode.dmManual)]
    [Browsable(true)]
    public new TDragMode DragMode
    {
        set
        {
            base.DragMode = value;
        }
        get
        {
            TDragMode Result = base.DragMode;
            return Result;
        }
    }


    public new bool get_Enabled()
    {
        bool Result = base.Enabled;
        return Result;
    }


    public new void set_Enabled(bool Value)
    {
        base.Enabled = Value;
    }


    public new bool stored_Enabled()
    {
        bool Result = base.stored_Enabled();
        return Result;
    }


    public new TFont get_Font()
    {
        TFont Result = base.Font;
        return Result;
    }


    public new void set_Font(TFont Value)
    {
        base.Font = Value;
    }


    public new bool stored_Font()
    {
        bool Result = base.stored_Font();
        return Result;
    }


    /// <summary>
    /// Image list used by GetChange and GetIMLChange to supply a custom thumb image.
    /// </summary>
    public new TCustomImageList get_ImageList()
    {
        TCustomImageList Result = base.ImageList;
        return Result;
    }


    public new void set_ImageList(TCustomImageList aValue)
    {
        base.ImageList = aValue;
    }


    public new bool stored_ImageList()
    {
        bool Result = base.stored_ImageList();
        return Result;
    }


    /// <summary>
    /// Together with ListIndex, selects which image-list entry becomes the custom thumb.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(0)]
    public new int ImageIndex
    {
        set
        {
            base.ImageIndex = value;
        }
        get
        {
            int Result = base.ImageIndex;
            return Result;
        }
    }


    [Browsable(true)]
    [DefaultValue(0)]
    public new int ListIndex
    {
        set
        {
            base.ListIndex = value;
        }
        get
        {
            int Result = base.ListIndex;
            return Result;
        }
    }


    [Browsable(true)]
    [DefaultValue(false)]
    public new bool ParentBackground
    {
        set
        {
            base.ParentBackground = value;
        }
        get
        {
            bool Result = base.ParentBackground;
            return Result;
        }
    }


    [DefaultValue(false)]
    [Browsable(true)]
    public new bool ParentColor
    {
        set
        {
            base.ParentColor = value;
        }
        get
        {
            bool Result = base.ParentColor;
            return Result;
        }
    }


    [DefaultValue(true)]
    [Browsable(true)]
    public new bool ParentFont
    {
        set
        {
            base.ParentFont = value;
        }
        get
        {
            bool Result = base.ParentFont;
            return Result;
        }
    }


    [DefaultValue(true)]
    [Browsable(true)]
    public new bool ParentShowHint
    {
        set
        {
            base.ParentShowHint = value;
        }
        get
        {
            bool Result = base.ParentShowHint;
            return Result;
        }
    }


    [Browsable(true)]
    public new TPopupMenu PopupMenu
    {
        set
        {
            base.PopupMenu = value;
        }
        get
        {
            TPopupMenu Result = base.PopupMenu;
            return Result;
        }
    }


    public new bool get_ShowHint()
    {
        bool Result = base.ShowHint;
        return Result;
    }


    public new void set_ShowHint(bool Value)
    {
        base.ShowHint = Value;
    }


    public new bool stored_ShowHint()
    {
        bool Result = base.stored_ShowHint();
        return Result;
    }


    [Browsable(true)]
    [DefaultValue(-1)]
    public new TTabOrder TabOrder
    {
        set
        {
            base.TabOrder = value;
        }
        get
        {
            TTabOrder Result = base.TabOrder;
            return Result;
        }
    }


    /// <summary>
    /// Loaded forces this to false when the focus style is tbNoFocus.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public new bool TabStop
    {
        set
        {
            base.TabStop = value;
        }
        get
        {
            bool Result = base.TabStop;
            return Result;
        }
    }


    /// <summary>
    /// Combined with TrackTransparent in isTransparentSet and PaintPos when deciding how the track
    /// area is filled.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public new bool Transparent
    {
        set
        {
            base.Transparent = value;
        }
        get
        {
            bool Result = base.Transparent;
            return Result;
        }
    }


//==============================================================================
    [Browsable(true)]
    [DefaultValue(false)]
    public bool UseGlobalTimer
    {
        [param: In]
        set
        {
            // Forwarded to the timer through SetUseGlobalTimer.
            SetUseGlobalTimer(value);
        }
        get
        {
            bool Result = FUseGlobalTimer;
            return Result;
        }
    }


    public new bool get_Visible()
    {
        bool Result = base.Visible;
        return Result;
    }


    public new void set_Visible(bool Value)
    {
        base.Visible = Value;
    }


    public new bool stored_Visible()
    {
        bool Result = base.stored_Visible();
        return Result;
    }


    /// <summary>
    /// Event properties below re-expose the inherited handlers with locked accessors; each get and
    /// set goes straight to the base.
    /// </summary>
    public new TNotifyEvent OnClick
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TNotifyEvent Result = base.OnClick;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnClick = value;
        }
    }


    [MethodImpl(MethodImplOptions.Synchronized)]
    public new bool stored_OnClick()
    {
        bool Result = base.stored_OnClick();
        return Result;
    }


    public new TNotifyEvent OnDblClick
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TNotifyEvent Result = base.OnDblClick;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnDblClick = value;
        }
    }


    public new TDragDropEvent OnDragDrop
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TDragDropEvent Result = base.OnDragDrop;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnDragDrop = value;
        }
    }


    public new TDragOverEvent OnDragOver
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TDragOverEvent Result = base.OnDragOver;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnDragOver = value;
        }
    }


    public new TEndDragEvent OnEndDrag
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TEndDragEvent Result = base.OnEndDrag;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnEndDrag = value;
        }
    }


    public new TMouseEvent OnMouseDown
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TMouseEvent Result = base.OnMouseDown;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnMouseDown = value;
        }
    }


    public new TMouseMoveEvent OnMouseMove
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TMouseMoveEvent Result = base.OnMouseMove;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnMouseMove = value;
        }
    }


    public new TMouseEvent OnMouseUp
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TMouseEvent Result = base.OnMouseUp;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnMouseUp = value;
        }
    }


    public new TMouseWheelEvent OnMouseWheel
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TMouseWheelEvent Result = base.OnMouseWheel;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnMouseWheel = value;
        }
    }


    public new TStartDragEvent OnStartDrag
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TStartDragEvent Result = base.OnStartDrag;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnStartDrag = value;
        }
    }


    public new TContextPopupEvent OnContextPopup
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TContextPopupEvent Result = base.OnContextPopup;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnContextPopup = value;
        }
    }


    public new TMouseActivateEvent OnMouseActivate
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TMouseActivateEvent Result = base.OnMouseActivate;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnMouseActivate = value;
        }
    }


    /// <summary>
    /// Plain pass-through to the inherited anchors.
    /// </summary>
    public new TAnchors get_Anchors()
    {
        TAnchors Result = base.Anchors;
        return Result;
    }


    public new void set_Anchors(TAnchors Value)
    {
        base.Anchors = Value;
    }


    public new bool stored_Anchors()
    {
        bool Result = base.stored_Anchors();
        return Result;
    }


    [Browsable(true)]
    [DefaultValue(TDragKind.dkDrag)]
    public new TDragKind DragKind
    {
        set
        {
            base.DragKind = value;
        }
        get
        {
            TDragKind Result = base.DragKind;
            return Result;
        }
    }


    /// <summary>
    /// Constraints are passed through unchanged to the base control.
    /// </summary>
    [Browsable(true)]
    public new TSizeConstraints Constraints
    {
        [param: In]
        set
        {
            base.Constraints = value;
        }
        get
        {
            TSizeConstraints Result = base.Constraints;
            return Result;
        }
    }


    public new TEndDragEvent OnEndDock
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TEndDragEvent Result = base.OnEndDock;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnEndDock = value;
        }
    }


    public new TStartDockEvent OnStartDock
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TStartDockEvent Result = base.OnStartDock;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnStartDock = value;
        }
    }


    /// <summary>
    /// Wheel handlers set here are run by the inherited wheel handling that DoMouseWheelDown calls
    /// before doing its own key step.
    /// </summary>
    public new TMouseWheelUpDownEvent OnMouseWheelDown
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TMouseWheelUpDownEvent Result = base.OnMouseWheelDown;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnMouseWheelDown = value;
        }
    }


    public new TMouseWheelUpDownEvent OnMouseWheelUp
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            TMouseWheelUpDownEvent Result = base.OnMouseWheelUp;
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            base.OnMouseWheelUp = value;
        }
    }
}
}
