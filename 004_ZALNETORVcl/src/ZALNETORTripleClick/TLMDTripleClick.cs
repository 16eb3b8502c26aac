/*
 * Detects three left-button clicks on a chosen control and raises OnTripleClick. Assigning Control
 * swaps that control's WindowProc for this component's WindowProc. That method forwards messages
 * to the saved original and counts button-down and double-click messages against a time limit and
 * a pixel distance from the first click. MouseSensitivity decides whether those limits come from
 * the OS or from the owner. The hook is undone when the control is replaced or removed, or when
 * this component is disposed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Borland.Vcl;
using ZALNETOR.Vcl;

using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using static Borland.Vcl.Windows.Unit;


namespace ZALNETOR.Vcl.ZALNETORTripleClick
{
  public partial class TLMDTripleClick : TLMDCustomComponent, IDisposable
  {
    internal TControl FControl;
    internal TLMDMouseSensitivity FMouseSensitivity;
    internal uint FDoubleClickTimeout;
    internal int FDoubleClickCX;
    internal int FDoubleClickCY;
    /// <summary>
    /// The control's own window procedure, saved when hooking. WindowProc forwards to it, and
    /// SetControl and Dispose put it back.
    /// </summary>
    internal TWndMethod FNativeWinProc;
    internal uint FLastClickTime;
    internal byte FClickCount;
    internal TNotifyEvent FOnTripleClick;
    internal bool FHideDoubleClickEvent;
    /// <summary>
    /// Client coordinates of the run's first click. DeltaX and DeltaY are measured from here, not
    /// from the previous click.
    /// </summary>
    internal int FFirstClickX;
    internal int FFirstClickY;
    protected internal bool Disposed_;
    internal void SetControl(TControl AControl)
    {
      if (!object.Equals(AControl, FControl))
      {
        // No hook is installed at design time, so the old control's procedure is restored only
        // outside the designer.
        if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) && FControl != null)
          FControl.WindowProc = FNativeWinProc;
        if (AControl != null)
        {
          FControl = AControl;
          if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
          {
            // The current procedure must be saved before it is replaced, since every message is
            // forwarded to it.
            FNativeWinProc = FControl.WindowProc;
            FControl.WindowProc = new TWndMethod(WindowProc);
          }
          // Asks to be told when the control is freed, so Notification can drop the reference.
          TComponentHelper.FreeNotification(FControl, this);
        }
        else
        {
          FNativeWinProc = (TWndMethod)null;
          FControl = (TControl)null;
        }
      }
    }

    internal void SetMouseSensitivity(TLMDMouseSensitivity AMouseSensitivity)
    {
      FMouseSensitivity = AMouseSensitivity;
      // ctoWindows loads DeltaX, DeltaY and the timeout from the system. Any other mode keeps the
      // current values.
      if (AMouseSensitivity == TLMDMouseSensitivity.ctoWindows)
        GetOSMouseSensitivity();
      else
        FMouseSensitivity = FMouseSensitivity;
    }

    internal void SetDoubleClickTimeout(uint AOwnerTimout)
    {
      // Giving an explicit timeout switches the mode to ctoOwner. A later switch back to
      // ctoWindows reloads the system values and overwrites it.
      MouseSensitivity = TLMDMouseSensitivity.ctoOwner;
      FDoubleClickTimeout = AOwnerTimout;
    }

    internal void GetOSMouseSensitivity()
    {
      FDoubleClickCX = GetSystemMetrics(36);
      FDoubleClickCY = GetSystemMetrics(37);
      FDoubleClickTimeout = GetDoubleClickTime();
    }

    internal void WindowProc(ref TMessage Msg)
    {
      // Every message reaches the original procedure except a left double-click while
      // HideDoubleClickEvent is set. That message is still counted below.
      if ((int)Msg.Msg != Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK || !HideDoubleClickEvent)
        FNativeWinProc(ref Msg);
      // The second click of a fast pair can arrive as WM_LBUTTONDBLCLK, so both message kinds
      // count as clicks.
      if ((int)Msg.Msg != Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN && (int)Msg.Msg != Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK)
        return;
      uint tickCount = GetTickCount();
      // A click starts a new run when it comes more than the timeout after the previous counted
      // click, or lands more than DeltaX or DeltaY pixels from the first click. Unsigned
      // subtraction keeps the gap right when the tick counter wraps.
      if (tickCount - FLastClickTime > FDoubleClickTimeout || Math.Abs((int)Msg.LParamLo - FFirstClickX) > DeltaX || Math.Abs((int)Msg.LParamHi - FFirstClickY) > DeltaY)
      {
        FClickCount = (byte)1;
        FLastClickTime = tickCount;
      }
      else
      {
        // Example with a 500 ms limit: clicks at t, t+200 and t+400 give counts 1 and 2. The third
        // click finds 2, fires the event and resets both the count and the time to 0.
        switch ((int)FClickCount)
        {
          case 0:
          case 1:
            ++FClickCount;
            FLastClickTime = tickCount;
            break;
          case 2:
            if (FOnTripleClick != null)
              FOnTripleClick(FControl);
            FClickCount = (byte)0;
            FLastClickTime = 0U;
            break;
        }
      }
      // Only the first click of a run records its position.
      if ((int)FClickCount != 1)
        return;
      FFirstClickX = (int)Msg.LParamLo;
      FFirstClickY = (int)Msg.LParamHi;
    }

    protected internal override void Notification(Component AComponent, TOperation Operation)
    {
      base.Notification(AComponent, Operation);
      // When the hooked control is being removed, the reference and the saved procedure are
      // dropped.
      if (Operation != TOperation.opRemove || !Object.Equals(AComponent, FControl))
        return;
      SetControl(null);
    }

    public TLMDTripleClick(Component AOwner)
      : base(AOwner)
    {
      FLastClickTime = 0U;
      FClickCount = (byte)0;
      // Goes through the property setter, so the OS distances and timeout are loaded at creation.
      MouseSensitivity = TLMDMouseSensitivity.ctoWindows;
    }

    public virtual void Dispose()
    {
      if (Disposed_)
        return;
      // Restores the control's own procedure, so it stops calling into this component.
      if (FControl != null && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
        FControl.WindowProc = FNativeWinProc;
      base.Dispose();
      Disposed_ = true;
    }

    public string About
    {
      [return: TLMDAboutVar]
      get
      {
        return base.About;
      }
      [param: TLMDAboutVar]
      set
      {
        base.About = value;
      }
    }

    public bool stored_About()
    {
      return base.stored_About();
    }

    [Browsable(true)]
    public TControl Control
    {
      get
      {
        return FControl;
      }
      set
      {
        SetControl(value);
      }
    }

    [DefaultValue(0)]
    [Browsable(true)]
    public int DeltaX
    {
      get
      {
        return FDoubleClickCX;
      }
      set
      {
        // Setting DeltaX or DeltaY directly leaves MouseSensitivity unchanged, unlike
        // DoubleClickTimeout.
        FDoubleClickCX = value;
      }
    }

    [DefaultValue(0)]
    [Browsable(true)]
    public int DeltaY
    {
      get
      {
        return FDoubleClickCY;
      }
      set
      {
        FDoubleClickCY = value;
      }
    }

    [DefaultValue(0)]
    [Browsable(true)]
    public uint DoubleClickTimeout
    {
      get
      {
        return FDoubleClickTimeout;
      }
      set
      {
        SetDoubleClickTimeout(value);
      }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool HideDoubleClickEvent
    {
      get
      {
        return FHideDoubleClickEvent;
      }
      set
      {
        FHideDoubleClickEvent = value;
      }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDMouseSensitivity MouseSensitivity
    {
      get
      {
        return FMouseSensitivity;
      }
      set
      {
        SetMouseSensitivity(value);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnTripleClick()
    {
      return FOnTripleClick;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnTripleClick(TNotifyEvent Value)
    {
      FOnTripleClick = Value;
    }

    /// <summary>
    /// Holds a single handler. Add replaces any existing one, and remove clears it only when the
    /// given delegate is the current one.
    /// </summary>
    public event TNotifyEvent OnTripleClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        set_OnTripleClick(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        if (get_OnTripleClick() == value)
          set_OnTripleClick(null);
      }
    }
  }
}
