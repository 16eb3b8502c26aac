/*
 * Keeps a small square button glued to one side of another windowed control and keeps the two in
 * step. It does this by replacing that control's window procedure with OwnWndProc. Moves, resizes,
 * enabling, showing and destruction of the control are forwarded to its old procedure and then
 * mirrored onto the button. When ReflectOwnChanges is on, moving the button moves the control back
 * beside it. The shared FChanging flag stops the two directions from triggering each other
 * endlessly, and FWndProcOld records whether the hook is installed.
 */
namespace ZALNETOR.Vcl
{
using System;
using System.ComponentModel;
using System.Management;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.SysUtils.Unit;

public class TLMDDockSpeedButton : TLMDCustomSpeedButton
{
  /// <summary>
  /// Custom message sent to a candidate control. A control already hooked by one of these buttons
  /// answers with a nonzero result from OwnWndProc, so a second button can't dock to it.
  /// </summary>
  private const int WM_ZALNETOR_VCL_CHECK_RUNTIME = 45266;

  internal bool FAdjustSize;
  internal bool FChanging;
  internal bool FDocked;
  internal bool FDestroying;
  internal bool FReflect;
  internal TWinControl FControl;
  internal TLMDDockPosition FPosition;
  internal int FMargin;
  internal TFNWndProc FWndProc;
  internal IntPtr /* LONG_PTR */ FWndProcOld;
  /// <summary>
  /// Index selects the flag: 0 is AdjustDockedSize, 1 is Docked, 2 is ReflectOwnChanges. Setting
  /// the same value again does nothing.
  /// </summary>
  internal void SetBoolean( int Index,  bool aValue)
  {
    switch (Index)
    {
      case 0 : 
      {
        if (FAdjustSize != aValue)
        {
          FAdjustSize = aValue;
          if (HasControl())
            AdjustToControl();
        }
        break;
      }
      case 1 : 
      {
        if (aValue != FDocked)
        {
          FDocked = aValue;
          if (HasControl())
            DockControl();
          else
            if (FControl != null)
              RestoreWndProc();
        }
        break;
      }
      case 2 : 
      {
        if (aValue != FReflect)
        {
          FReflect = aValue;
          if (FReflect && HasControl())
            AdjustToButton();
        }
        break;
      }
    }
  }

  internal void SetControl( TWinControl aValue)
  {
    if (!Object.Equals(aValue, FControl))
    {
      // The hook on the old control must be removed before FControl changes, because
      // RestoreWndProc acts on FControl's handle.
      RestoreWndProc();
      FControl = aValue;
      if (FControl != null)
      {
        if ((int)(THandleHelper.op_Implicit(Windows.SendMessage(FControl.Handle, WM_ZALNETOR_VCL_CHECK_RUNTIME, IntPtr.Zero, IntPtr.Zero))) != 0)
        {
          TWinControl RejectedControl = FControl;
          FControl = null;
          ZALNETORBase.ZALNETORRaiseDockError(null, RejectedControl);
        }
        else
        {
          // Registers for opRemove so Notification can detach the button before the control is
          // freed.
          FControl.FreeNotification(this);
          DockControl();
        }
      }
    }
  }

  internal void SetMargin( int aValue)
  {
    if (FMargin != aValue)
    {
      FMargin = aValue;
      if (HasControl())
        AdjustToControl();
    }
  }

  internal void SetPosition( TLMDDockPosition aValue)
  {
    if (FPosition != aValue)
    {
      FPosition = aValue;
      if (HasControl())
        AdjustToControl();
    }
  }

  internal void AdjustToControl()
  {
    TWinControl AC;
    // CR is built from Left, Top, Width and Height, so CR.Right holds the control's width and
    // CR.Bottom its height, not edge coordinates.
    int H = 0;
    int W = 0;
    if (FChanging || FControl == null || !FControl.HandleAllocated())
      return ;
    AC = FControl;
    TRect CR = Borland.Vcl.Types.Unit.Rect(AC.Left, AC.Top, AC.Width, AC.Height);
    // Controls with Align set are positioned by their parent, so the button is left where it is.
    if (FControl.Align == TAlign.alNone)
    {
      FChanging = true;
      try
      {
        switch (FPosition)
        {
          case TLMDDockPosition.Bottom :
          case TLMDDockPosition.Top :
          {
            H = Height;
            if (FAdjustSize)
              W = CR.Right;
            else
              W = Width;
            break;
          }
          case TLMDDockPosition.Left :
          case TLMDDockPosition.Right :
          {
            W = Width;
            if (FAdjustSize)
              H = CR.Bottom;
            else
              H = Height;
            break;
          }
        }

        // Example for Right with the control at Left 100, Top 50, Width 80, Height 20, a 22 by 22
        // button, AdjustDockedSize on and Margin 1: W is 22, H is 20, and the button goes to 181,
        // 50.
        switch (FPosition)
        {
          case TLMDDockPosition.Left :
          {
            // Setting the button's bounds triggers BoundsChange, and AdjustToButton then returns
            // early because FChanging is still true.
            SetBounds(CR.Left - W - FMargin, CR.Top, W, H);
            break;
          }
          case TLMDDockPosition.Right :
          {
            SetBounds(CR.Left + CR.Right + FMargin, CR.Top, W, H);
            break;
          }
          case TLMDDockPosition.Top :
          {
            SetBounds(CR.Left, CR.Top - H - FMargin, W, H);
            break;
          }
          case TLMDDockPosition.Bottom :
          {
            SetBounds(CR.Left, CR.Top + CR.Bottom + FMargin, W, H);
            break;
          }
        }
      }
      finally
      {
         FChanging = false;
      }
    }
  }

  /// <summary>
  /// Does the reverse of AdjustToControl: it places the control beside the button's BoundsRect, on
  /// the side opposite Position. With AdjustDockedSize on, the control takes the button's height
  /// for Left or Right, or its width for Top or Bottom.
  /// </summary>
  internal void AdjustToButton()
  {
    int H = 0;
    int W = 0;
    if (FChanging || FControl.Align != TAlign.alNone)
      return ;
    FChanging = true;
    try
    {
      TRect BR;
      switch (FPosition)
      {
        case TLMDDockPosition.Bottom :
        case TLMDDockPosition.Top :
        {
          H = FControl.Height;
          if (FAdjustSize)
            W = Width;
          else
            W = FControl.Width;
          break;
        }
        case TLMDDockPosition.Left :
        case TLMDDockPosition.Right :
        {
          W = FControl.Width;
          if (FAdjustSize)
            H = Height;
          else
            H = FControl.Height;
          break;
        }
      }

      BR = BoundsRect;
      switch (FPosition)
      {
        case TLMDDockPosition.Left :
        {
          // Example: with the button's right edge at 120 and Margin 1, the control's left edge
          // goes to 121.
          FControl.SetBounds(BR.Right + Margin, BR.Top, W, H);
          break;
        }
        case TLMDDockPosition.Right :
        {
          FControl.SetBounds(BR.Left - W - FMargin, BR.Top, W, H);
          break;
        }
        case TLMDDockPosition.Top :
        {
          FControl.SetBounds(BR.Left, BR.Bottom + FMargin, W, H);
          break;
        }
        case TLMDDockPosition.Bottom :
        {
          FControl.SetBounds(BR.Left, BR.Top - H - FMargin, W, H);
          break;
        }
      }
    }
    finally
    {
       FChanging = false;
    }
  }

  internal void InitWndProc()
  {
    // Installs the hook only once; a nonzero FWndProcOld means it is already in place.
    if (HasControl() && FWndProcOld == IntPtr.Zero)
      try
      {
        // Forces the control's window to exist so a handle is available to hook.
        FControl.HandleNeeded();
        FWndProcOld = Windows.GetWindowLong(FControl.Handle, GWL_WNDPROC);
        Windows.SetWindowLong(FControl.Handle, GWL_WNDPROC, FWndProc);
      }
      catch (System.Exception)
      {
        // If hooking fails part way, any saved old procedure is put back and FWndProcOld is
        // cleared.
        RestoreWndProc();
      }
  }

  internal void RestoreWndProc()
  {
    // While FDestroying is set, OwnWndProc returns at once, so messages raised while the procedure
    // is swapped back are ignored.
    FDestroying = true;
    try
    {
      if (FWndProcOld != IntPtr.Zero && FControl != null && FControl.HandleAllocated())
      {
        Windows.SetWindowLong(FControl.Handle, GWL_WNDPROC, THandleHelper.op_Implicit(FWndProcOld.ToInt32()));
      }
      FWndProcOld = IntPtr.Zero;
    }
    finally
    {
       FDestroying = false;
    }
  }

  /// <summary>
  /// Docking is active only when Docked is on and a control is assigned; most adjustments depend on
  /// this.
  /// </summary>
  internal bool HasControl()
  {
    bool result = false;
    result = FDocked && FControl != null;
    return result;
  }

  internal void ReadIdent( TReader Reader)
  {
    FAdjustSize = Reader.ReadBoolean();
  }

  protected internal override void BoundsChange( TLMDBoundsChangeStates State)
  {
    base.BoundsChange(State);
    if (FReflect && HasControl())
      AdjustToButton();
  }

  protected internal override void DefineProperties( TFiler Filer)
  {
    base.DefineProperties(Filer);
    // Reads a stored AdjustSize value into FAdjustSize; with no writer given, nothing is written
    // back under that name.
    Filer.DefineProperty("AdjustSize", ReadIdent, null, false);
  }

  protected internal override void Paint()
  {
    if (FGlyphKind != TLMDGlyphKind.gkNone && Glyph.Empty)
      RequestDefaultGlyph();
    base.Paint();
  }

  protected internal void DockControl()
  {
    // During form loading, bounds and handles aren't final, so docking waits for Loaded.
    if (!HasControl() || (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0 )
      return ;
    // Clears any stale guard so the first alignment is not skipped.
    FChanging = false;
    InitWndProc();
    AdjustToControl();
  }

  protected internal override void Loaded()
  {
    base.Loaded();
    DockControl();
  }

  protected internal override void MouseDown( TMouseButton Button,  TShiftState Shift,  int X,  int Y)
  {
    base.MouseDown(Button, Shift, X, Y);
    try
    {
      if (HasControl() && FControl.Visible)
        FControl.SetFocus();
    }
    catch (System.Exception)
    {
      // A focus failure becomes a silent abort instead of an error message.
      Abort();
    }
  }

  protected internal override void Notification( Component AComponent,  TOperation Operation)
  {
    base.Notification(AComponent, Operation);
    if (Object.Equals(AComponent, FControl) && Operation == TOperation.opRemove)
      SetControl(null);
  }

  /// <summary>
  /// Runs in place of the control's window procedure. Each message first goes to the saved
  /// procedure and then is mirrored onto the button.
  /// </summary>
  protected internal void OwnWndProc(  ref TMessage Message)
  {
    if (FDestroying)
      return ;
    if (FWndProcOld != IntPtr.Zero)
      Message.Result = Windows.CallWindowProc(FWndProcOld, FControl.Handle, (uint)Message.Msg, Message.WParam, Message.LParam);
    switch (Message.Msg)
    {
      case WM_DESTROY :
      {
        RestoreWndProc();
        // If the button itself is not being destroyed, it forgets the control. Otherwise
        // FDestroying stays set, so any later messages are ignored.
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0 )
          FControl = null;
        else
          FDestroying = true;
        break;
      }
      case WM_MOVE :
      case WM_SIZE :
      {
        // Both moves and resizes of the control re-place the button; FChanging stops this when the
        // move came from AdjustToButton.
        AdjustToControl();
        break;
      }
      case WM_ENABLE :
      {
        TWMEnable EM;
        EM = new TWMEnable(Message);
        Enabled = (uint)(int)EM.Enabled != 0;
        break;
      }
      case WM_SHOWWINDOW :
      {
        TWMShowWindow SM;
        // Visibility is mirrored only at runtime, so hiding a control in the designer doesn't hide
        // the button.
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 )
        {
          SM = new TWMShowWindow(Message);
          if ((int)SM.Show == 0)
            Visible = false;
          else
            if (!Visible)
            {
              // The button is aligned before it appears, so it doesn't show at an old position.
              AdjustToControl();
              Visible = true;
            }
        }
        break;
      }
      case WM_ZALNETOR_VCL_CHECK_RUNTIME :
      {
        // Answers the check message so that SetControl in another button rejects this control.
        Message.Result = THandleHelper.op_Implicit(9999);
        break;
      }
    }
  }

  public TLMDDockSpeedButton( Component AOwner) : base(AOwner)
  {
    FAdjustSize = true;
    FDocked = true;
    FMargin = 1;
    FPosition = TLMDDockPosition.Right;
    FReflect = true;
    FChanging = false;
    FWndProcOld = IntPtr.Zero;
    // Creates a callable window procedure bound to OwnWndProc; it is released in Destroy.
    FWndProc = Borland.Vcl.WinUtils.Unit.MakeObjectInstance(OwnWndProc);
    FGlyphKind = TLMDGlyphKind.gkArrow;
    Width = 22;
    Height = 22;
  }

  public override void Destroy()
  {
    if (!Disposed_)
    {
      // The control's window procedure must be put back before FreeObjectInstance. Otherwise the
      // control would keep calling into the released procedure.
      RestoreWndProc();
      FControl = null;
      Borland.Vcl.WinUtils.Unit.FreeObjectInstance(FWndProc);
      FWndProc = null;
      base.Destroy();
      Disposed_ = true;
    }
  }

  [DefaultValue((short)-1)]
  [Browsable(true)]
  public bool AdjustDockedSize
  {
    get
    {
      return FAdjustSize;
    }
    set
    {
      SetBoolean(0, value);
    }
  }

  [DefaultValue((short)1)]
  [Browsable(true)]
  public new TLMDUserButtonStyle ButtonStyle
  {
    get
    {
      return base.ButtonStyle;
    }
    set
    {
      base.ButtonStyle = value;
    }
  }

  [Browsable(true)]
  public TWinControl Control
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

  [DefaultValue((short)-1)]
  [Browsable(true)]
  public bool Docked
  {
    get
    {
      return FDocked;
    }
    set
    {
      SetBoolean(1, value);
    }
  }

  [Browsable(true)]
  [DefaultValue((short)1)]
  public new TLMDGlyphKind GlyphKind
  {
    get
    {
      return base.GlyphKind;
    }
    set
    {
      base.GlyphKind = value;
    }
  }

  [DefaultValue(1)]
  [Browsable(true)]
  public int Margin
  {
    get
    {
      return FMargin;
    }
    set
    {
      SetMargin(value);
    }
  }

  [Browsable(true)]
  [DefaultValue((short)2)]
  public new TLMDDockPosition Position
  {
    get
    {
      return FPosition;
    }
    set
    {
      SetPosition(value);
    }
  }

  [DefaultValue((short)-1)]
  [Browsable(true)]
  public bool ReflectOwnChanges
  {
    get
    {
      return FReflect;
    }
    set
    {
      SetBoolean(2, value);
    }
  }

  [Browsable(false)]
  [DefaultValue((short)0)]
  public new TLMDUserButtonStyle Style
  {
    get
    {
      return base.Style;
    }
    set
    {
      base.Style = value;
    }
  }

  /// <summary>
  /// Returns false, so Style is never written to the form stream.
  /// </summary>
  public bool stored_Style()
  {
    bool result = false;
    result = false;
    return result;
  }
}
}
