/*
 * Attaches a component to a TControl by adding it to that control's ControlHook in the shared
 * ZALNETORHookComponent.HookList, which holds one ControlHook per hooked control. Both Control and
 * Active go through SetActive. Activating finds or creates the ControlHook, adds this component
 * and calls Init; deactivating removes it and calls RestoreState. At design time the hook is
 * attached only when DesignActive is set. A free notification on the control lets its destruction
 * clear Control, and Dispose clears Control the same way before the base cleanup.
 */
namespace ZALNETOR.Vcl {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.Units;

/// <summary>
/// <para>
/// TLMDCustomHookComponent is the base class for hook components.
/// </para>
/// </summary>
[TUnitName("ZALNETOR.Vcl.ZALNETORHookComponent")]
public class TLMDCustomHookComponent : TLMDCustomComponent, IDisposable {
    #region setters

    #region SetEnabled

    /// <summary>
    /// Writing Enabled turns the hook on or off exactly as writing Active does.
    /// </summary>
    internal void SetEnabled([In] bool Value)
    {
        SetActive(Value);
    }

    #endregion    
    #region SetControl

    internal void SetControl(TControl newValue)
    {
        if (!object.Equals(FControl, newValue))
        {
            // The old Active value is saved so it can be reapplied to the new control.
            // SetActive(false) runs first, while FControl still points at the old control, so the
            // component leaves that control's ControlHook.
            bool tmpActive = FActive;
            SetActive(false);
            // The free notification is left in place when the old control is already in
            // csDestroying, as it is when this is reached from Notification.
            if ((FControl != null) && (TComponentHelper.get_ComponentState(FControl) & TComponentState.csDestroying) == 0)
            {
                FControl.RemoveFreeNotification(this);
            }
            FControl = newValue;
            // With a null control the saved value is not reapplied, so Active stays false. A
            // control assigned later is then not hooked by itself.
            if (FControl != null)
            {
                SetActive(tmpActive);
                // This makes Notification run with opRemove when the control is freed.
                FControl.FreeNotification(this);
            }
        }
    }

    #endregion    
    #region SetActive

    internal void SetActive(bool newValue)
    {
        if (FActive != newValue)
        {
            // At design time, on this component or on its owner, only the flag changes unless
            // DesignActive is true.
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 ||
                ((TComponentHelper.get_Owner(this) != null) && (TComponentHelper.get_ComponentState(TComponentHelper.get_Owner(this)) & TComponentState.csDesigning) != 0))
            {
                if (!FDesignActive)
                {
                    FActive = newValue;
                    return;
                }
            }

            ControlHook h;
            if (!newValue)
            {
                // RestoreState still runs when there is no list yet or FControl has no
                // ControlHook.
                if (ZALNETORHookComponent.HookList != null)
                {
                    h = ZALNETORHookComponent.HookList.GetCtlHook(FControl);
                    h?.RemoveHook(this);
                }
                RestoreState();
            } else if (FControl != null) {
                // The list is created on the first activation and is shared by every hook
                // component.
                if (ZALNETORHookComponent.HookList == null) {
                    ZALNETORHookComponent.HookList = new ControlHookList();
                }
                h = ZALNETORHookComponent.HookList.GetCtlHook(FControl);
                // A second component on the same control joins the existing ControlHook instead of
                // adding another entry.
                if (h != null) {
                    h.AddHook(this);
                } else {
                    h = new ControlHook();
                    ZALNETORHookComponent.HookList.FCtlHooks.Add(h);
                    h.FControl = FControl;
                    h.AddHook(this);
                }
                // FActive is updated only after Init or RestoreState, so those overrides still see
                // the previous Active value.
                this.Init();
            }
            FActive = newValue;
        }

    }

    #endregion    
    #region SetDesignActive

    internal void SetDesignActive(bool newValue)
    {
        if (FDesignActive!=newValue)
        {
          FDesignActive = newValue;
          // Setting FActive to the opposite value and then assigning the old value through Active
          // gets past SetActive's no-change check, so the state is re-evaluated under the new
          // DesignActive. For example, with Active true: FActive becomes false, then Active = true
          // runs SetActive(true), which hooks the control now that DesignActive is true.
          if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
          {
              if (Active)
              {
                  FActive = false;
                  Active = true;
              } else
              {
                  FActive = true;
                  Active = false;
              } // if
          } // if
        } // if
    }

    #endregion    

    #endregion


    #region HasControl

    protected internal bool HasControl()
    {
        bool result = FControl != null;
        return result;
    }

    #endregion    
    #region Init

    /// <summary>
    /// Override point, called right after the component joins its control's ControlHook.
    /// </summary>
    protected virtual internal void Init()
    {
    }

    #endregion    
    #region RestoreState

    /// <summary>
    /// Override point, called on each deactivation after the component leaves the ControlHook.
    /// </summary>
    protected virtual internal void RestoreState()
    {
    }

    #endregion    
    #region Notification

    protected internal override void Notification(Component AComponent, TOperation Operation)
    {
        base.Notification(AComponent, Operation);
        if (Operation == TOperation.opRemove)
        {
            // Clearing Control goes through SetControl and unhooks the component.
            if (object.Equals(AComponent, FControl))
            {
                Control = null;
            }
        }

    }

    #endregion    

    #region TriggerBeforeProcessEvent

    /// <summary>
    /// <para>
    /// TLMDCustomHookComponent.TriggerBeforeProcessEvent is used to send a hooked message to an event handler before it gets processed by the control.
    /// </para>
    /// </summary>
    protected virtual internal void TriggerBeforeProcessEvent(ref TMessage Msg, ref bool Handled)
    {
        // Msg and Handled are passed by reference, so the handler's changes reach the caller. With
        // no handler, both are unchanged.
        if (FOnBeforeProcess != null)
        {
            FOnBeforeProcess(this, ref Msg, ref Handled);
        }

    }

    #endregion    
    #region TriggerAfterProcessEvent

    protected virtual internal void TriggerAfterProcessEvent(ref TMessage Msg, ref bool Handled)
    {
        if (FOnAfterProcess!=null)
        {
            FOnAfterProcess(this, ref Msg, ref Handled);
        }

    }

    #endregion    
    #region Enabled

    /// <summary>
    /// Reading returns FEnabled, which the shown code sets only in the constructor. Writing goes to
    /// SetActive instead.
    /// </summary>
    protected internal bool Enabled
    {
        get
        {
            bool result = FEnabled;
            return result;
        }        

        [param: In]
        set
        {
            SetEnabled(value);
        }        
    }

    #endregion    
    #region Create

    /// <summary>
    /// Makes sure the static initialization of ZALNETORHookComponent has run before this class is
    /// used.
    /// </summary>
    static TLMDCustomHookComponent()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHookComponent).TypeHandle);
    }

    /// <summary>
    /// Active starts true with no control, so the first Control that is assigned is hooked at once.
    /// </summary>
    public TLMDCustomHookComponent(Component aOwner) : base(aOwner)
    {
        FActive = true;
        FEnabled = true;
    }


    #endregion

    #region Destroy

    public virtual void Dispose()
    {
        // Disposed_ makes any later call do nothing.
        if (!Disposed_)
        {
            this.Destroying();
            // Control is cleared before base.Dispose, so the component is unhooked and its free
            // notification is removed first.
            Control = null;
            base.Dispose();
            Disposed_ = true;
        }
    }

    #endregion    

    #region Active
    
    [Browsable(false)]
    public bool Active
    {
        get
        {
            bool result = FActive;
            return result;
        }        
        
        set
        {
            SetActive(value);
        }        
    }
    #endregion    
    #region DesignActive
    
    [Browsable(false)]
    public bool DesignActive
    {
        get
        {
            bool result = FDesignActive;
            return result;
        }        
        
        set
        {
            SetDesignActive(value);
        }        
    }
    #endregion    
    #region Control
    
    public TControl Control
    {
        get
        {
            TControl result = FControl;
            return result;
        }        
        
        set
        {
            SetControl(value);
        }        
    }
    /// <summary>
    /// Serves as the stored check for Control, so Control is written only when a control is
    /// assigned.
    /// </summary>
    public bool stored_Control()
    {
        bool result = this.HasControl();
        return result;
    }
    #endregion    
    #region OnBeforeProcess
    
    [Browsable(false)]
    /// <summary>
    /// <para>
    /// TLMDCustomHookComponent.OnBeforeProcess is an event handler which gets triggered when a message was intercepted by the hook but before it gets processed by the control itself.
    /// </para>
    /// </summary>
    public event TLMDHookEvent OnBeforeProcess
    {
        // The event holds a single handler. Adding replaces any earlier handler instead of
        // combining with it, and removing clears it only when given the same delegate instance.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            set_OnBeforeProcess(value);
        }        
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            if ((object)get_OnBeforeProcess() == (object)value)
            {
                set_OnBeforeProcess(null);
            } // if
        }        
    }

    /// <summary>
    /// Synchronized locks on the instance, the same lock that add and remove take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDHookEvent get_OnBeforeProcess()
    {
        TLMDHookEvent result = FOnBeforeProcess;
        return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnBeforeProcess(TLMDHookEvent Value)
    {
        FOnBeforeProcess = Value;
    }
    #endregion    
    #region OnAfterProcess
    
    [Browsable(false)]
    /// <summary>
    /// <para>
    /// TLMDCustomHookComponent.OnAfterProcess is an event handler which gets triggered when a message was intercepted by the hook and got processed by the control.
    /// </para>
    /// </summary>
    public event TLMDHookEvent OnAfterProcess
    {
        // The same single-handler rule applies as for OnBeforeProcess.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            set_OnAfterProcess(value);
        }        
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            if ((object)get_OnAfterProcess() == (object)value)
            {
                set_OnAfterProcess(null);
            } // if
        }        
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDHookEvent get_OnAfterProcess()
    {
        TLMDHookEvent result = FOnAfterProcess;
        return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnAfterProcess(TLMDHookEvent Value)
    {
        FOnAfterProcess = Value;
    }
    #endregion    
    /// <summary>
    /// Class information that describes TLMDCustomHookComponent to the component framework and
    /// creates instances of it for a given owner.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class HookComponentFactory : TLMDCustomComponent.ComponentClassInfo {
        #region Create

        public HookComponentFactory()
        {
            this.FInstanceTypeHandle = typeof(TLMDCustomHookComponent).TypeHandle;
            this.FClassParent = TLMDCustomComponent.ComponentClassInfo.mk;
        }

        /// <summary>
        /// Stores one shared factory in nu and runs the TLMDCustomHookComponent static constructor,
        /// which in turn runs the one for ZALNETORHookComponent.
        /// </summary>
        static HookComponentFactory() {
            nu = new TLMDCustomHookComponent.HookComponentFactory();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomHookComponent).TypeHandle);
        }

        public override object CreateInstance(Component aOwner) {
            // Always creates the base class itself, never a subclass.
            object result = new TLMDCustomHookComponent(aOwner);
            return result;
        }
        #endregion    
    }

}
} // namespace ZALNETOR.Vcl
