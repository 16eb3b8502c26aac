namespace ZALNETOR.Vcl.ZALNETORTaskDialogTemplate;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Math;
using Borland.Vcl.Windows;
using static Borland.Vcl.Windows.Unit;

/// <summary>
/// Progress bar that can switch to marquee animation through window style and message calls.
/// </summary>
public class TLMDProgressBar : TProgressBar
{
  internal const uint PBM_SETMARQUEE = 0x040A;
  internal bool FMarquee;
  internal uint FMarqueeDelay;
  internal uint FMarqueeSpeed;

  internal void SetMarquee([In]
  bool Value)
  {
    if (FMarquee != Value)
    {
      FMarquee = Value;
      // With no window yet, CreateParams gives the style when the window is made.
      if (HandleAllocated())
        if (Value)
          SetWindowLong(Handle, GWL_STYLE, GetWindowLong(Handle, GWL_STYLE) | 0x8);
        else
          SetWindowLong(Handle, GWL_STYLE, GetWindowLong(Handle, GWL_STYLE) & ~0x8);
      UpdateProgressBar();
    }
  }

  internal void SetMarqueeSpeed([In]
  uint Value)
  {
    if (FMarqueeSpeed != Value)
    {
      FMarqueeSpeed = Value;
      UpdateProgressBar();
    }
  }

  protected internal override void CreateParams(ref TCreateParams Params)
  {
    base.CreateParams(ref Params);
    if (FMarquee)
      Params.Style |= 0x8;
  }

  protected internal override void CreateWnd()
  {
    base.CreateWnd();
    UpdateProgressBar();
  }

  /// <summary>
  /// Initializes a new instance of the TLMDProgressBar.
  /// </summary>
  /// <remarks>Refer to the Initializes a new instance of the TProgressBar ancestor.</remarks>
  /// <param name="AOwner">See TProgressBar ancestor.</param>
  public TLMDProgressBar(System.ComponentModel.Component AOwner) : base(AOwner)
  {
    FMarquee = false;
    // FMarqueeDelay is set but never sent. Only FMarqueeSpeed goes to the control.
    FMarqueeDelay = 60;
    FMarqueeSpeed = 60;
  }

  public void UpdateProgressBar()
  {
    // With no window yet, nothing is sent; CreateWnd sends it once the window is made. wParam starts
    // or stops the animation, and lParam is the interval from MarqueeSpeed.
    if (HandleAllocated())
      SendMessage(Handle, PBM_SETMARQUEE, FMarquee ? 1 : 0, (int)FMarqueeSpeed);
  }

  [DefaultValue(false)]
  [Browsable(true)]
  public bool Marquee
  {
    get
    {
      return FMarquee;
    }

    [param: In]
    set
    {
      SetMarquee(value);
    }
  }

  [Browsable(true)]
  [DefaultValue(60)]
  public uint MarqueeSpeed
  {
    get
    {
      return FMarqueeSpeed;
    }

    [param: In]
    set
    {
      SetMarqueeSpeed(value);
    }
  }
}
