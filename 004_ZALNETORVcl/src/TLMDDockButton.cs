/*
 * Attaches a small button beside a windowed control and keeps the two side by side. Assigning a
 * control hooks its window procedure, so that moves, resizes, enabling and showing of the control
 * are mirrored onto the button through OwnWndProc. When ReflectOwnChanges is on, moves of the
 * button go the other way through BoundsChange and AdjustToButton. A shared FChanging flag stops
 * each side's repositioning from bouncing back into the other. If the control's window is
 * destroyed, the hook is removed and a posted message makes the button recreate its window, which
 * hooks the control again.
 */
using System;
using System.ComponentModel;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

using ZALNETOR;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORDockButton") ]
  public class TLMDDockButton: TLMDCustomButton
  {
    /// <summary>
    /// Standard Win32 message numbers that OwnWndProc reacts to after the control's original window
    /// procedure has handled them.
    /// </summary>
    private const int WM_DESTROY = 0x0002;
    private const int WM_MOVE = 0x0003;
    private const int WM_SIZE = 0x0005;
    private const int WM_ENABLE = 0x000A;
    private const int WM_SHOWWINDOW = 0x0018;

    /// <summary>
    /// Backing fields for the published properties; FChanging and FDestroying are internal guards
    /// set only for the duration of a repositioning or an unhook.
    /// </summary>
    internal bool FAdjustSize;
     internal bool FChanging;
     internal bool FDocked;
     internal bool FDestroying;
     internal bool FReflect;
     internal TWinControl FControl;
     internal TLMDDockPosition FPosition;
     internal int FMargin;
     /// <summary>
     /// The control's window procedure saved before it is replaced by OwnWndProc; null means the
     /// control is not currently hooked, which InitWndProc relies on to avoid hooking twice.
     /// </summary>
     internal TWndMethod FWndProcOld;

    /// <summary>
    /// Index selects the flag: 0 is AdjustDockedSize, 1 is Docked and 2 is ReflectOwnChanges; a
    /// value equal to the current one does nothing.
    /// </summary>
    internal void SetBoolean(int Index, bool aValue) 
    {
      switch (Index) {
        case 0:
          if (FAdjustSize != aValue) {
            FAdjustSize = aValue;
            if (HasControl())
              AdjustToControl();
          }
          break;
        case 1:
          if (aValue != FDocked) {
            FDocked = aValue;
            // Turning Docked off with a control assigned only unhooks it; FControl stays set, so
            // turning Docked back on re-docks the same control.
            if (HasControl())
              DockControl();
            else if (FControl != null)
              RestoreWndProc();
          }
          break;
        case 2:
          if (aValue != FReflect) {
            FReflect = aValue;
            if (FReflect && HasControl())
              AdjustToButton();
          }
          break;
      }
    }

    internal void SetControl(TWinControl aValue) 
    {
      // Reassigning the same control, or the button itself, is ignored.
      if (!object.Equals(aValue, FControl) && !object.Equals(aValue, this)) {
        // Unhook the previous control before replacing the field, because RestoreWndProc works on
        // whatever FControl currently holds.
        RestoreWndProc();
        FControl = aValue;
        if (FControl != null) {
          // OwnWndProc answers this message number with a value from the message's hash code, so a
          // nonzero reply is taken to mean the control is already hooked by a dock button and is
          // refused with a dock error.
          if (THandleHelper.op_Implicit(Borland.Vcl.Units.Windows.SendMessage(FControl.Handle, 45266, System.IntPtr.Zero, System.IntPtr.Zero)) != 0) {
            Component Sender = null;
            Component AControl = FControl;
            FControl = null;
            Units.ZALNETORBase.ZALNETORRaiseDockError(Sender, AControl);
          }
          else
          {
            // Registers for removal notice so Notification can drop the reference when the control
            // is freed.
            FControl.FreeNotification(this);
            DockControl();
          }
        }
      }
    }

    internal void SetMargin(int aValue) 
    {
      if (FMargin != aValue) {
        FMargin = aValue;
        if (HasControl())
          AdjustToControl();
      }
    }

    internal void SetPosition(TLMDDockPosition aValue) 
    {
      if (FPosition != aValue) {
        FPosition = aValue;
        if (HasControl())
          AdjustToControl();
      }
    }

    /// <summary>
    /// Moves and sizes the button next to the control. It needs an allocated control handle and no
    /// Align on the control. Because rect is built from Left, Top, Width and Height, rect.Right
    /// holds the width and rect.Bottom holds the height. Example: a control at 100,50 that is 80
    /// wide and 20 high, with dpRight, margin 1 and AdjustDockedSize on, gives a button at 181,50
    /// that is 22 wide and 20 high.
    /// </summary>
    internal void AdjustToControl() 
    {
      TWinControl control;
      int newHeight = 0;
      int newWidth = 0;
      if (FChanging || FControl == null || !FControl.HandleAllocated())
        return;
      control = FControl;
      TRect rect = Borland.Vcl.Types.Unit.Rect(FControl.Left, FControl.Top, FControl.Width, FControl.Height);
      if (FControl.Align != TAlign.alNone) return;
      // Set during SetBounds so the resulting BoundsChange does not call AdjustToButton and push
      // the control back.
      FChanging = true;
      try {
        switch (FPosition) 
        {
          case TLMDDockPosition.dpTop:
          case TLMDDockPosition.dpBottom:
            newHeight = this.Height;
            if (FAdjustSize)
              newWidth = rect.Right;
            else
              newWidth = this.Width;
            break;
          case TLMDDockPosition.dpLeft:
          case TLMDDockPosition.dpRight:
            newWidth = this.Width;
            if (FAdjustSize)
              newHeight = rect.Bottom;
            else
              newHeight = this.Height;
            break;
        }
        switch (FPosition) {
          case TLMDDockPosition.dpLeft:
            SetBounds(
              rect.Left - newWidth - FMargin,
              rect.Top,
              newWidth,
              newHeight);
            break;
          case TLMDDockPosition.dpRight:
            SetBounds(
              rect.Left + rect.Right + FMargin,
              rect.Top,
              newWidth,
              newHeight);
            break;
          case TLMDDockPosition.dpTop:
            SetBounds(
              rect.Left,
              rect.Top - newHeight - FMargin,
              newWidth,
              newHeight);
            break;
          case TLMDDockPosition.dpBottom:
            SetBounds(
              rect.Left,
              rect.Top + rect.Bottom + FMargin,
              newWidth,
              newHeight);
            break;
        }
      }
      finally {
        FChanging = false;
      }
    }

    /// <summary>
    /// Reverse of AdjustToControl: moves the control against the button's current bounds. It reads
    /// FControl without a null check, so callers first check HasControl. Example: a button whose
    /// left edge is at 200, with dpRight, margin 1 and a control 80 wide, puts the control's left
    /// edge at 119.
    /// </summary>
    internal void AdjustToButton() 
    {
      int newHeight = 0;
      int newWidth = 0;
      if (FChanging || FControl.Align != TAlign.alNone) return;
      // Guards against the control's resulting WM_MOVE or WM_SIZE re-entering AdjustToControl
      // through OwnWndProc.
      FChanging = true;
      try {
        switch (FPosition) 
        {
          case TLMDDockPosition.dpTop:
          case TLMDDockPosition.dpBottom:
            newHeight = FControl.Height;
            if (FAdjustSize)
              newWidth = this.Width;
            else
              newWidth = FControl.Width;
            break;
          case TLMDDockPosition.dpLeft:
          case TLMDDockPosition.dpRight:
            newWidth = FControl.Width;
            if (FAdjustSize)
              newHeight = this.Height;
            else
              newHeight = FControl.Height;
            break;
        }
        TRect r = this.BoundsRect;
        switch (FPosition) {
          case TLMDDockPosition.dpLeft:
            FControl.SetBounds(r.Right + Margin, r.Top, newWidth, newHeight);
            break;
          case TLMDDockPosition.dpRight:
            FControl.SetBounds(r.Left - newWidth - FMargin, r.Top, newWidth, newHeight);
            break;
          case TLMDDockPosition.dpTop:
            FControl.SetBounds(r.Left, r.Bottom + FMargin, newWidth, newHeight);
            break;
          case TLMDDockPosition.dpBottom:
            FControl.SetBounds(r.Left, r.Top - newHeight - FMargin, newWidth, newHeight);
            break;
        }
      }
      finally {
        FChanging = false;
      }
    }

    /// <summary>
    /// Hooks the control only when docked and not already hooked; any exception during the hook
    /// leaves the control unhooked.
    /// </summary>
    internal void InitWndProc() 
    {
      if (!(HasControl() && (FWndProcOld == null)))
        return;
      try {
        // The control's handle must exist before its WindowProc is swapped, so that its window
        // messages reach OwnWndProc.
        FControl.HandleNeeded();
        FWndProcOld = FControl.WindowProc;
        FControl.WindowProc = this.OwnWndProc;
      }
      catch (Exception e) {
        RestoreWndProc();
      }
    }

    internal void RestoreWndProc() 
    {
      // While this is set, OwnWndProc returns at once, so messages that arrive during the unhook
      // are neither forwarded nor acted on.
      FDestroying = true;
      try {
        // The saved procedure is put back only if the control still has a handle; FWndProcOld is
        // cleared either way.
        if (FWndProcOld != null && FControl != null && FControl.HandleAllocated())
          FControl.WindowProc = FWndProcOld;
        FWndProcOld = null;
      }
      finally {
        FDestroying = false;
      }
    }

    internal bool HasControl() 
    {
      bool result;
      if (FDocked && FControl != null)
        result = true;
      else
        result = false;
      return result;
    }

    /// <summary>
    /// Reads a stored AdjustSize value into the same field as AdjustDockedSize; it is registered
    /// with a null writer in DefineProperties, so it is read but never written.
    /// </summary>
    internal void ReadIdent(TReader Reader) 
    {
      FAdjustSize = Reader.ReadBoolean();
    }

    [DefaultValue((short) -1)]
    [Browsable(true)]
    public bool AdjustDockedSize
    {
      get
      {
        bool result=FAdjustSize;
        return result;
      }
      set
      {
        SetBoolean(0, value);
      }
    }

    /// <summary>
    /// Posted by OwnWndProc when the control's window is destroyed; recreating the button's window
    /// runs CreateWnd, which hooks the control's new window again.
    /// </summary>
    [MessageMethodAttribute(45158)]
    public virtual void CMReDock(ref TMessage Message) 
    {
      base.RecreateWnd();
    }
  
    [Browsable(true)]
    public TWinControl Control
    {
      get
      {
        TWinControl result=FControl;
        return result;
      }
      set
      {
        SetControl(value);
      }
    }
  
    [DefaultValue((short) -1)]
    [Browsable(true)]
    public bool CtlXP
    {
      get
      {
        bool result=base.CtlXP;
        return result;
      }
      set
      {
        base.CtlXP=value;
      }
    }
  
    [DefaultValue((short) -1)]
    [Browsable(true)]
    public bool Docked
    {
      get
      {
        bool result=FDocked;
        return result;
      }
      set
      {
        SetBoolean(1, value);
      }
    }

    [DefaultValue((short) 1)]
    [Browsable(true)]
    public TLMDGlyphKind GlyphKind
    {
      get
      {
        TLMDGlyphKind result=base.GlyphKind;
        return result;
      }
      set
      {
        base.GlyphKind=value;
      }
    }

    [DefaultValue(1)]                       // default=1
    [Browsable(true)]
    public int Margin
    {
      get
      {
        int result=FMargin;
        return result;
      }
      set
      {
        SetMargin(value);
      }
    }

    [DefaultValue((short) 2)]          // default=TLMDDockPosition.dpRight
    [Browsable(true)]
    public TLMDDockPosition Position
    {
      get
      {
        TLMDDockPosition result=FPosition;
        return result;
      }
      set
      {
        SetPosition(value);
      }
    }

    [DefaultValue((short) -1)]
    [Browsable(true)]
    public bool ReflectOwnChanges
    {
      get
      {
        bool result=FReflect;
        return result;
      }
      set
      {
        SetBoolean(2, value);
      }
    }

    /// <summary>
    /// Keeps the control following the button whenever the button's bounds change.
    /// </summary>
    protected internal override void BoundsChange(TLMDBoundsChangeStates State) 
    {
      if (FReflect && HasControl())
        AdjustToButton();
    }

    public TLMDDockButton(Component AOwner)
      : base(AOwner)
    {
      // Defaults: docked on the right with a 1-pixel gap, sizes adjusted, own moves reflected, and
      // a 22 by 22 button.
      FAdjustSize = true;
      FDocked = true;
      FMargin = 1;
      FPosition = TLMDDockPosition.dpRight;
      FReflect = true;
      FChanging = false;
      FWndProcOld = null;
      // Clearing csSetCaption keeps the VCL from copying the component's name into its caption.
      base.ControlStyle &= ~TControlStyle.csSetCaption;
      FGlyphKind = TLMDGlyphKind.gkResource;
      base.Width = 22;
      base.Height = 22;
    }

    public override void Destroy() 
    {
      // Disposed_ makes repeated Destroy calls do nothing; the control is unhooked before the base
      // teardown.
      if (!Disposed_)
      {
      RestoreWndProc();
      FControl = null;
      base.Destroy();
      Disposed_=true;
      }
    }

    /// <summary>
    /// Every new button window re-hooks the control, which is how CMReDock restores docking.
    /// </summary>
    protected internal override void CreateWnd() 
    {
      base.CreateWnd();
      InitWndProc();
    }

    protected internal override void DefineProperties(TFiler Filer) 
    {
      base.DefineProperties(Filer);
      Filer.DefineProperty("AdjustSize", this.ReadIdent, null, false);
    }

    protected internal void DockControl() 
    {
      // Docking is skipped while the component is loading from a stream.
      if (!HasControl() || (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0)
        return;
      // Cleared so that a guard left set cannot block the positioning that follows.
      FChanging = false;
      InitWndProc();
      AdjustToControl();
    }

    protected internal override void Loaded() 
    {
      base.Loaded();
    }

    protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y) 
    {
      base.MouseDown(Button, Shift, X, Y);
    }

    protected internal override void Notification(Component AComponent, TOperation Operation) 
    {
      base.Notification(AComponent, Operation);
      // A freed control is dropped through SetControl, so its window procedure is restored if its
      // handle still exists.
      if (object.Equals(AComponent, FControl) && Operation == TOperation.opRemove)
        SetControl(null);
    }

    /// <summary>
    /// Replacement window procedure for the docked control. The original procedure always runs
    /// first, so the control behaves normally, and the button then reacts to the result.
    /// </summary>
    protected internal void OwnWndProc(ref TMessage Message) 
    {
      TWMShowWindow wmShowWindow = default(TWMShowWindow);
      if (FDestroying)
        return;
      if (FWndProcOld != null)
        FWndProcOld(ref Message);
      switch (Message.Msg) {
        case WM_DESTROY:
          RestoreWndProc();
          // While the button itself is not being destroyed, it posts itself a re-dock request;
          // otherwise FDestroying stays set so that later messages are ignored.
          if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0)
            Borland.Vcl.Units.Windows.PostMessage(Handle, 45158, System.IntPtr.Zero, System.IntPtr.Zero);
          else
            FDestroying = true;
          break;
        case WM_MOVE:
        case WM_SIZE:
          AdjustToControl();
          break;
        case WM_ENABLE:
          // Mirrors the control's enabled state onto the button.
          Enabled = (new TWMEnable(Message).Enabled != 0);
          break;
        case WM_SHOWWINDOW:
          // At design time the button's visibility is not tied to the control's.
          if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) {
            wmShowWindow = new TWMShowWindow(Message);
            if (wmShowWindow.Show == Borland.Delphi.System.LongBool.False)
              Visible = false;
            else {
              // A hidden button is first lined up with the control, which may have moved while the
              // button was not shown.
              if (!Visible)
                AdjustToControl();
              Visible = true;
            }
          }
          break;
        case 45266:
          // Reply that SetControl probes for to detect a control that is already hooked.
          Message.Result = THandleHelper.op_Implicit(Message.GetHashCode());
          break;
      }
    }

    static TLMDDockButton()
    {
      // Forces the static initialisation of the ZALNETORDockButton unit type before this class is
      // first used.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORDockButton).TypeHandle);
    }

  }
}
