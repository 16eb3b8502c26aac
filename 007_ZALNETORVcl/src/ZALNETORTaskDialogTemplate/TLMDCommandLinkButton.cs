/*
 * Draws a command-link style button on its own canvas bound to the control. It shows an optional
 * arrow icon from a 16x16 image strip, a caption at font size 11 and a note below it at size 7,
 * with borders for the default and hovered states. Changing the caption or margins runs
 * ReCalcHeight, which measures both texts, stores the caption extent in FTextRect and grows the
 * height. Paint, DrawCaption and DrawNote then place icon and note from that rectangle. Mouse
 * handlers set hover and pressed flags and invalidate, and Click raises OnClick and then hands
 * ModalResult to the parent form when it is not negative.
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
using Borland.Vcl.Forms;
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

public class TLMDCommandLinkButton : TCustomControl
{
  internal bool FIsDefault = false;
  internal bool FIsElevationButton = false;
  internal TModalResult FModalResult;
  /// <summary>
  /// Lower bound for the height chosen by ReCalcHeight, 45 by default.
  /// </summary>
  internal int FDefaultHeight;
  internal string FNote;
  internal bool FShowIcon = false;
  internal string FCaption;
  internal int FMarginVertical;
  internal int FMarginHorizontal;
  /// <summary>
  /// Caption extent measured by ReCalcHeight at size 11; Paint uses its Bottom to place the icon,
  /// and DrawNote uses its height to start the note below the caption.
  /// </summary>
  internal TRect FTextRect;
  /// <summary>
  /// Separate canvas used for drawing and measuring, bound to this control in the constructor.
  /// </summary>
  internal protected TCanvas FCanvas;
  internal protected bool FMouseInControl = false;
  internal protected bool FButtonDown = false;
  internal protected TImageList FImages;

  internal void SetIsDefault([In]
  bool Value)
  {
    if (FIsDefault != Value)
    {
      // On any change, to true or false, the control becomes the parent form's active control when
      // a parent form is found.
      TCustomForm frm = Borland.Vcl.Forms.Unit.GetParentForm(Parent, true);
      if (frm != null)
        frm.ActiveControl = this;
      FIsDefault = Value;
      Invalidate();
    }
  }

  internal void SetIsElevationButton([In]
  bool Value)
  {
    if (FIsElevationButton != Value)
    {
      FIsElevationButton = Value;
      Invalidate();
    }
  }

  internal void DrawDefaultBorder()
  {
    // The pen color is saved and put back, so the border color does not carry into later drawing.
    var col = FCanvas.Pen.Color;
    FCanvas.Pen.Color = (TColor)RGB(0x97, 0xEA, 0xFF);
    FCanvas.RoundRect(0, 0, Width, Height, 3, 3);
    FCanvas.Pen.Color = col;
  }

  internal void DrawHotBorder()
  {
    var col = FCanvas.Pen.Color;
    // A darker gray while pressed, a lighter one when only hovered.
    if (FButtonDown)
      FCanvas.Pen.Color = (TColor)RGB(0xAD, 0xAD, 0xAD);
    else
      FCanvas.Pen.Color = (TColor)RGB(0xC6, 0xC6, 0xC6);
    FCanvas.RoundRect(0, 0, Width, Height, 3, 3);
    FCanvas.Pen.Color = col;
  }

  internal void DrawCaption()
  {
    FCanvas.Font.Size = 11;
    if (Enabled)
      FCanvas.Font.Color = (TColor)RGB(0x15, 0x1C, 0x91);
    else
      FCanvas.Font.Color = (TColor)RGB(0xAD, 0xAD, 0xAD);
    TRect rc;
    // With the icon shown, text starts after the image width plus the horizontal margin: 16 + 10 =
    // 26 with the defaults.
    if (FShowIcon)
      rc = Borland.Vcl.Types.Unit.Rect(FImages.Width + FMarginHorizontal, FMarginVertical, Width, Height);
    else
      rc = Borland.Vcl.Types.Unit.Rect(FMarginHorizontal, FMarginVertical, Width, Height);
    // The first call shrinks rc to the caption's own extent from its top-left corner; the second
    // draws the caption into that rectangle.
    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(FCanvas.Handle, FCaption, FCaption?.Length ?? 0, ref rc, DT_CALCRECT | DT_EXPANDTABS | DT_VCENTER);
    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(FCanvas.Handle, FCaption, FCaption?.Length ?? 0, ref rc, DT_EXPANDTABS | DT_VCENTER);
  }

  internal void DrawNote()
  {
    FCanvas.Font.Size = 7;
    if (Enabled)
      FCanvas.Font.Color = (TColor)RGB(0, 0, 0xFF);
    else
      FCanvas.Font.Color = (TColor)RGB(0xFF, 0, 0);
    int d;
    // The note is indented 2 pixels further than the caption.
    if (FShowIcon)
      d = FImages.Width + FMarginHorizontal + 2;
    else
      d = FMarginHorizontal + 2;
    // The note starts below the caption: vertical margin plus caption height, e.g. 10 + 18 = 28.
    TRect rc = Borland.Vcl.Types.Unit.Rect(d, FMarginVertical + FTextRect.Bottom - FTextRect.Top, Width, Height);
    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(Canvas.Handle, FNote, FNote?.Length ?? 0, ref rc, DT_EXPANDTABS | DT_WORDBREAK | DT_VCENTER);
  }

  internal void SetNote([In][TLMDString]
  string Value)
  {
    if (FNote != Value)
    {
      FNote = Value;
      TRect Rect = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);
      ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(FCanvas.Handle, FNote, FNote?.Length ?? 0, ref Rect, DT_LEFT | DT_WORDBREAK | DT_CALCRECT);
      // ReCalcHeight measures the note again itself, so the height follows the new text.
      ReCalcHeight();
      Invalidate();
    }
  }

  internal void SetShowIcon([In]
  bool Value)
  {
    if (FShowIcon != Value)
    {
      FShowIcon = Value;
      Invalidate();
    }
  }

  internal void SetMarginHorizontal([In]
  int Value)
  {
    if (FMarginHorizontal != Value)
    {
      FMarginHorizontal = Value;
      ReCalcHeight();
    }
  }

  internal void SetMarginVertical([In]
  int Value)
  {
    if (FMarginVertical != Value)
    {
      FMarginVertical = Value;
      ReCalcHeight();
    }
  }

  internal protected void ReCalcHeight()
  {
    // The font sizes set here match those in DrawCaption and DrawNote, so the measured heights fit
    // what is drawn.
    FCanvas.Font.Size = 11;
    FTextRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(FCanvas.Handle, FCaption, FCaption?.Length ?? 0, ref FTextRect, DT_CALCRECT | DT_EXPANDTABS | DT_VCENTER);
    var pHeight = FTextRect.Bottom - FTextRect.Top;
    FCanvas.Font.Size = 7;
    var rc = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(FCanvas.Handle, FNote, FNote?.Length ?? 0, ref rc, DT_CALCRECT | DT_EXPANDTABS | DT_VCENTER);
    pHeight += rc.Bottom - rc.Top;
    // Adds both vertical margins. Example: caption 18, note 12, margin 10 gives 18 + 12 + 20 = 50;
    // anything under 45 is raised to FDefaultHeight.
    pHeight += FMarginVertical << 1;
    Height = Borland.Vcl.Math.Unit.Max(pHeight, FDefaultHeight);
  }

  protected internal override void Paint()
  {
    int arrowIndex;
    // Arrow index: elevation button 3, hovered and not pressed 1, enabled 0, disabled 2; elevation
    // takes precedence over every other state.
    if (FIsElevationButton)
      arrowIndex = 3;
    else
      if (FMouseInControl && !FButtonDown)
      arrowIndex = 1;
    else
        if (Enabled)
      arrowIndex = 0;
    else
          arrowIndex = 2;
    // The hot border is drawn after the default border, so while hovered it covers it.
    if (FIsDefault)
      DrawDefaultBorder();
    if (FMouseInControl)
      DrawHotBorder();
    if (FShowIcon)
      FImages.Draw(FCanvas, 5, FMarginVertical + (FTextRect.Bottom - FImages.Height) / 2, arrowIndex, true);
    DrawCaption();
    DrawNote();
  }

  [MessageMethod(Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
  public virtual void WMEraseBkgnd(ref TWMEraseBkgnd Message)
  {
    FCanvas.Brush.Color = TColor.clWindow;
    FCanvas.FillRect(ClientRect);
    // A nonzero result reports the background as erased, after it was filled with clWindow.
    Message.Result = (System.IntPtr)1;
  }

  internal protected virtual void SetCaption([In][TLMDString] string Value)
  {
    FCaption = Value;
    ReCalcHeight();
  }

  [MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
  public virtual void CMMouseenter(ref TMessage Message)
  {
    FMouseInControl = true;
    Invalidate();
  }

  [MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
  public virtual void CMMouseleave(ref TMessage Message)
  {
    // Leaving also clears the pressed flag, so a button held while the pointer leaves does not
    // stay drawn as pressed.
    FMouseInControl = false;
    FButtonDown = false;
    Invalidate();
  }

  [MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
  public virtual void CMDialogChar(ref TWMKey Message)
  {
    // Only a dialog character that is the accelerator of the caption reaches Click.
    if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, FCaption))
    {
      Click();
      Message.Result = (System.IntPtr)1;
    }
  }

  protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
  {
    base.MouseDown(Button, Shift, X, Y);
    // Only the left button changes the pressed look.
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
    // OnClick runs first; afterwards a non-negative ModalResult is assigned to the parent form,
    // which ends a form shown modally.
    base.Click();
    TCustomForm frm = Borland.Vcl.Forms.Unit.GetParentForm(this, true);
    if (frm != null)
      if ((int)FModalResult >= 0)
        frm.ModalResult = (int)FModalResult;
  }

  /// <summary>
  /// Initializes a new instance of the TLMDCommandLinkButton.
  /// </summary>
  /// <param name="AOwner">See TCustomControl ancestor.</param>
  public TLMDCommandLinkButton(System.ComponentModel.Component AOwner) : base(AOwner)
  {
    FMarginHorizontal = 10;
    FMarginVertical = 10;
    // Measuring in ReCalcHeight and drawing both go through this canvas.
    FCanvas = new TControlCanvas();
    (FCanvas as TControlCanvas).Control = this;
    FDefaultHeight = 45;
    Height = FDefaultHeight;
    FImages = new TImageList(this);
    FImages.Width = 16;
    FImages.Height = 16;
    var Bmp = new TBitmap();
    try
    {
      Bmp.LoadFromResourceName("LMDBMPCL_ARROWS", "LMDBMPX", Assembly.GetExecutingAssembly(), null);
      FImages.AddMasked(Bmp, TColor.clNone);
    }
    finally
    {
      Bmp.Free();
    }
  }

  /// <summary>
  /// Destruction of the instance.
  /// </summary>
  public override void Destroy()
  {
    if (!Disposed_)
    {
      base.Destroy();
      Disposed_ = true;
    }
  }

  [Browsable(false)]
  public string Note
  {
    [return: TLMDString]
    get
    {
      return FNote;
    }

    [param: In]
    [param: TLMDString]
    set
    {
      SetNote(value);
    }
  }

  [Browsable(false)]
  public bool IsDefault
  {
    get
    {
      return FIsDefault;
    }

    [param: In]
    set
    {
      SetIsDefault(value);
    }
  }

  [Browsable(false)]
  public bool IsElevationButton
  {
    get
    {
      return FIsElevationButton;
    }

    [param: In]
    set
    {
      SetIsElevationButton(value);
    }
  }

  [Browsable(false)]
  public int MarginVertical
  {
    get
    {
      return FMarginVertical;
    }

    [param: In]
    set
    {
      SetMarginVertical(value);
    }
  }

  [Browsable(false)]
  public int MarginHorizontal
  {
    get
    {
      return FMarginHorizontal;
    }

    [param: In]
    set
    {
      SetMarginHorizontal(value);
    }
  }

  [Browsable(false)]
  public bool ShowIcon
  {
    get
    {
      return FShowIcon;
    }

    [param: In]
    set
    {
      SetShowIcon(value);
    }
  }

  [Browsable(false)]
  public TModalResult ModalResult
  {
    get
    {
      return FModalResult;
    }

    set
    {
      FModalResult = value;
    }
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
