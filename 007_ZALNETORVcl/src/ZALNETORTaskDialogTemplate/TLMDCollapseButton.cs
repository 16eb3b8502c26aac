/*
 * Draws a toggle control made of one image from a strip loaded out of the assembly's resources,
 * followed by a caption; each click flips Checked and swaps the caption between ExpandedText and
 * CollapsedText. The mouse handlers set hover and pressed flags and repaint, and Paint turns those
 * flags and Checked into an image index. Setting a new caption runs CalcNewSize, which measures
 * the text and resizes the control to fit image, padding and text. It also stores the text height
 * that Paint uses to center the caption vertically.
 */
namespace ZALNETOR.Vcl.ZALNETORTaskDialogTemplate;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Math;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORTypes;
using static Borland.Vcl.Windows.Unit;

public class TLMDCollapseButton : TCustomControl
{
  /// <summary>
  /// FChecked is the expanded state; FMouseAbove and FDown are written only by the mouse handlers
  /// and read by Paint through MouseAbove and Down.
  /// </summary>
  internal bool FChecked, FMouseAbove, FDown;
  /// <summary>
  /// Gap in pixels between image and caption, used both by CalcNewSize when sizing and by Paint
  /// when placing the text.
  /// </summary>
  internal int FCaptionPadding;
  internal TImageList FImages;
  internal string FCaption;
  internal string FCollapsedText;
  internal string FExpandedText;
  /// <summary>
  /// Caption extent from the last CalcNewSize; FTextHeight is what Paint centers the text with.
  /// </summary>
  internal int FTextWidth;
  internal int FTextHeight;

  internal void SetCollapsedText([In][TLMDString]
  string Value)
  {
    // Only stores the text; it becomes visible when Toggle or SetChecked next copies it into
    // Caption, and the current Caption is left as it is.
    FCollapsedText = Value;
    Invalidate();
  }

  internal void SetExpandedText([In][TLMDString]
  string Value)
  {
    FExpandedText = Value;
    Invalidate();
  }

  internal void SetCaption([In][TLMDString]
  string Value)
  {
    // An unchanged caption skips both the re-measure and the repaint.
    if (FCaption != Value)
    {
      FCaption = Value;
      CalcNewSize();
      Repaint();
    }
  }

  protected internal override void Paint()
  {
    int i;
    // Image index: hover without press gives 4, pressed gives 5, otherwise 3; Checked subtracts 3,
    // giving 1, 2 and 0, so the strip must hold at least six images.
    if (MouseAbove && !Down)
      i = 4;
    else
      if (Down)
      i = 5;
    else
        i = 3;
    if (Checked)
      i -= 3;
    // The whole client area is filled with Color first, so a shorter caption leaves nothing of the
    // previous one behind.
    Canvas.Brush.Style = TBrushStyle.bsSolid;
    Canvas.Brush.Color = Color;
    Canvas.FillRect(ClientRect);
    // Image at the left edge, centered vertically: with Height 19 and a 19-pixel image, y is 0.
    FImages.Draw(Canvas, 0, (Height - FImages.Height) / 2, i, true);
    TRect rc = ClientRect;
    // Text begins after image and padding, at 19 + 5 = 24 pixels with the defaults.
    rc.Left = rc.Left + FImages.Width + FCaptionPadding;
    rc.Top = (Height - FTextHeight) / 2;
    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(Canvas.Handle, FCaption, FCaption?.Length ?? 0, ref rc, 0);
  }

  protected internal override void PaintWindow([HDC]
  uint DC)
  {
    // The canvas stays locked while bound to the caller's DC, and the finally blocks reset Handle
    // to 0 and unlock even if Paint throws, so the canvas keeps no device context after the call.
    Canvas.Lock();
    try
    {
      Canvas.Handle = DC;
      try
      {
        (Canvas as TControlCanvas).UpdateTextFlags();
        Paint();
      }
      finally
      {
        Canvas.Handle = 0;
      }

    }
    finally
    {
      Canvas.Unlock();
    }

  }

  [MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
  public virtual void CMMouseEnter(ref TMessage Message)
  {
    base.CMMouseEnter(ref Message);
    FMouseAbove = true;
    Repaint();
  }

  [MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
  public virtual void CMMouseLeave(ref TMessage Message)
  {
    base.CMMouseLeave(ref Message);
    FMouseAbove = false;
    Repaint();
  }

  /// <summary>
  /// No Repaint here; the redraw comes from SetCaption, and only when the new caption differs from
  /// the old one.
  /// </summary>
  protected internal void Toggle()
  {
    FChecked = !FChecked;
    if (Checked)
      Caption = ExpandedText;
    else
      Caption = CollapsedText;
  }

  /// <summary>
  /// Unlike Toggle, this always repaints, even when Value equals the current state.
  /// </summary>
  protected internal virtual void SetChecked(bool Value)
  {
    FChecked = Value;
    if (Checked)
      Caption = ExpandedText;
    else
      Caption = CollapsedText;
    Repaint();
  }

  protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
  {
    base.MouseDown(Button, Shift, X, Y);
    // Any mouse button sets the pressed look, and MouseUp clears it.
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
    // Toggle runs before base.Click, so OnClick handlers already see the new Checked and Caption.
    Toggle();
    base.Click();
  }

  [MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
  public virtual void CMTextchanged(ref TMessage Message)
  {
    CalcNewSize();
  }

  protected internal bool MouseAbove
  {
    get
    {
      return FMouseAbove;
    }
  }

  protected internal bool Down
  {
    get
    {
      return FDown;
    }
  }

  public TLMDCollapseButton(System.ComponentModel.Component AOwner) : base(AOwner)
  {
    ControlState |= TControlState.csCustomPaint;
    // The height matches the 19-pixel image frames set just below.
    Height = 19;
    FCaptionPadding = 5;
    FImages = new TImageList(this);
    FImages.Width = 19;
    FImages.Height = 19;
    var Bmp = new TBitmap();
    try
    {
      // The temporary bitmap is freed in finally whether or not loading or adding to the list
      // succeeds.
      Bmp.LoadFromResourceName("LMDBMPCOL_BUTTON", "LMDBMPX", Assembly.GetExecutingAssembly(), null);
      FImages.AddMasked(Bmp, TColor.clNone);
    }
    finally
    {
      Bmp.Free();
    }
  }

  public override void Destroy()
  {
    // The Disposed_ guard makes repeat calls do nothing; the image list is cleared and freed
    // before the base destructor runs.
    if (!Disposed_)
    {
      FImages.Clear();
      FImages.Free();
      base.Destroy();
      Disposed_ = true;
    }
  }

  public void CalcNewSize()
  {
    var R = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
    // DT_CALCRECT only measures, growing R from its zero origin to the text extent without
    // drawing.
    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(Canvas.Handle, FCaption, FCaption?.Length ?? 0, ref R, DT_CALCRECT);
    FTextWidth = R.Right - R.Left;
    // Example: text measuring 60 by 13 gives Width 19 + 5 + 60 = 84 and Height max(19, 13) = 19.
    Width = FImages.Width + FCaptionPadding + FTextWidth;
    FTextHeight = R.Bottom - R.Top;
    Height = Borland.Vcl.Math.Unit.Max(FImages.Height, FTextHeight);
  }

  [Browsable(false)]
  public string Caption
  {
    [return: TLMDString]
    get
    {
      return FCaption;
    }

    [param: In]
    [param: TLMDString]
    set
    {
      SetCaption(value);
    }
  }

  [Browsable(false)]
  public string CollapsedText
  {
    [return: TLMDString]
    get
    {
      return FCollapsedText;
    }

    [param: In]
    [param: TLMDString]
    set
    {
      SetCollapsedText(value);
    }
  }

  [Browsable(false)]
  public string ExpandedText
  {
    [return: TLMDString]
    get
    {
      return FExpandedText;
    }

    [param: In]
    [param: TLMDString]
    set
    {
      SetExpandedText(value);
    }
  }

  [Browsable(false)]
  public bool Checked
  {
    get
    {
      return FChecked;
    }

    set
    {
      SetChecked(value);
    }
  }

  public new TNotifyEvent OnClick
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    get
    {
      return base.OnClick;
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
    return base.stored_OnClick();
  }
}
