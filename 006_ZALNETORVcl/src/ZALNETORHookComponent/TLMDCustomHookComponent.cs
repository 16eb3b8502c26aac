using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
	/// <summary>
	/// Handlers receive the message and the Handled flag by ref, so they may change both.
	/// </summary>
	public delegate void TLMDHookEvent(object Sender, ref TMessage Msg, ref bool Handled);
	public partial class TLMDCustomHookComponent : ZALNETORCustomComponent.TLMDCustomComponent, IDisposable
	{
		internal void SetEnabled([In] bool Value)
		{
			// SetActive(Value);
			SetActive(Value);
		}
		/// <summary>
		/// Deactivates before switching controls so the hook leaves the old control's hook set,
		/// then restores the previous Active state on the new control. Free notification is not
		/// removed from a control that is already being destroyed. When the new control is null,
		/// FActive stays false.
		/// </summary>
		internal void SetControl(TControl newValue) 
		{
			// if not (FControl = newValue) then begin
			if ((FControl != newValue))
			{
				// saveActive := FActive;
				bool saveActive = FActive;
				// SetActive(false);
				SetActive(false);
				// if Assigned(FControl) and (not (csDestroying in FControl.ComponentState)) then begin
				if (((FControl != null)  &&  ((((int)(TComponentHelper.get_ComponentState(FControl))) & ((int)(TComponentState.csDestroying))) == 0)))
				{
					// FControl.RemoveFreeNotification(Self);
					TComponentHelper.RemoveFreeNotification(FControl, this);
				}
				;
				// FControl := newValue;
				FControl = newValue;
				// if Assigned(FControl) then begin
				if ((FControl != null))
				{
					// SetActive(saveActive);
					SetActive(saveActive);
					// FControl.FreeNotification(Self);
					TComponentHelper.FreeNotification(FControl, this);
				}
				;
			}
			;
			// end;
			// end;
		}
		/// <summary>
		/// At design time, unless DesignActive is set, only the flag changes and no hook is
		/// installed. A shared hook list is created on first use, and one hook entry per control is
		/// reused by every component that hooks that control.
		/// </summary>
		internal void SetActive(bool newValue) 
		{
			TCtlHook ctlHook;
			// if FActive <> newValue then
			if ((FActive !=  newValue))
			{
				// if (csDesigning in ComponentState) or
				// ((Owner <> nil) and (csDesigning in Owner.ComponentState)) then
				if (((((int)(TComponentHelper.get_ComponentState(this))) & ((int)(TComponentState.csDesigning))) != 0)  ||  ((TComponentHelper.get_Owner(this) != null)  &&  ((((int)(TComponentHelper.get_ComponentState(TComponentHelper.get_Owner(this)))) & ((int)(TComponentState.csDesigning))) != 0)))
				{
					// if not FDesignActive then begin
					 if (!FDesignActive)
					{
						// FActive := newValue;
						FActive = newValue;
						// exit;
						return;
					}
				}
				;
				// if not newValue then
				 if (!newValue)
				{
					// begin
					// if Assigned(HookList) then begin
					if (Unit.HookList != null)
					{
						// ctlHook := HookList.GetCtlHook(FControl);
						ctlHook = Unit.HookList.GetCtlHook(FControl);
						// if Assigned(ctlHook) then ctlHook.RemoveHook(self);
						if ((ctlHook != null)) ctlHook.RemoveHook(this);
					}
					;
					// RestoreState;
					RestoreState();
				}
				// end
				// else begin
				else
				{
					// if Assigned(FControl) then begin
					if ((FControl != null))
					{
						// if HookList = nil then HookList := TLMDHookList.Create;
						if ((Unit.HookList == null)) Unit.HookList = new TLMDHookList();
						// ctlHook := HookList.GetCtlHook(FControl);
						ctlHook = Unit.HookList.GetCtlHook(FControl);
						// if Assigned(ctlHook) then begin
						if ((ctlHook != null)) {
						// ctlHook.AddHook(self);
							ctlHook.AddHook(this);}
						// end
						// else begin
						else
						{
							// ctlHook := TCtlHook.Create;
							ctlHook = new TCtlHook();
							// HookList.FCtlHooks.Add(ctlHook);
							Unit.HookList.FCtlHooks.Add(ctlHook);
							// ctlHook.FControl := FControl;
							ctlHook.FControl = FControl;
							// ctlHook.AddHook(self);
							ctlHook.AddHook(this);
						};
						// Init;
						Init();
					}
					;
					// end;
				};
				// FActive := newValue;
				FActive = newValue;
			}
			;
			// end;
		}
		/// <summary>
		/// At design time the flag is flipped and then Active is set back to its old value. This
		/// makes SetActive see a change, so it installs or removes the hook under the new
		/// DesignActive rule.
		/// </summary>
		internal void SetDesignActive(bool newValue) 
		{
			// if FDesignActive <> newValue then
			if ((FDesignActive !=  newValue))
			{
				// FDesignActive := newValue;
				FDesignActive = newValue;
				// if csDesigning in ComponentState then
				if ((((int)(TComponentHelper.get_ComponentState(this))) & ((int)(TComponentState.csDesigning))) != 0) {
				// if Active then begin
					if (Active)
					{
					// fActive := false;
						FActive = false;
					// Active := true
						Active = true;
					}
					// end
					// else begin
					else
					{
					// fActive := true;
						FActive = true;
					// Active := false;
						Active = false;
				};}
				// end;
			}
			;
		}
		protected  internal bool HasControl() 
		{
			// Result := (FControl <> nil);
			return (FControl != null);
		}
		protected  internal virtual void Init()
		{
		}
		protected  internal virtual void RestoreState()
		{
		}
		/// <summary>
		/// Clears Control when the hooked control is freed, so the component holds no reference to
		/// a destroyed control.
		/// </summary>
		protected  internal override void Notification(Component AComponent, TOperation Operation) 
		{
			// Inherited Notification(AComponent, Operation);
			base.Notification(AComponent, Operation);
			// if (Operation = opRemove) and (AComponent = FControl) then
			if (((Operation == TOperation.opRemove)  &&   object.Equals(AComponent, FControl)))
			{
				// Control := nil;
				Control = null;
			}
			;
			// end;
		}
		protected  internal virtual void TriggerBeforeProcessEvent(ref TMessage Msg, ref bool Handled) 
		{
			// if Assigned(FOnBeforeProcess) then FOnBeforeProcess(Self, Msg, Handled);
			if (((System.MulticastDelegate)FOnBeforeProcess != null)) FOnBeforeProcess(this, ref Msg, ref Handled);
			// end;
		}
		protected  internal virtual void TriggerAfterProcessEvent(ref TMessage Msg, ref bool Handled) 
		{
			// if Assigned(FOnAfterProcess) then FOnAfterProcess(Self, Msg, Handled);
			if (((System.MulticastDelegate)FOnAfterProcess != null)) FOnAfterProcess(this, ref Msg, ref Handled);
			// end;
		}
		protected  internal bool Enabled
		{
			get
			// property Enabled: Boolean read FEnabled write SetEnabled stored false;
			{
				return FEnabled;
			}
			set
			// property Enabled: Boolean read FEnabled write SetEnabled stored false;
			{
				SetEnabled(value);
			}
		}
		public TLMDCustomHookComponent(Component aOwner)  : base(aOwner)
		{
			FActive = true;
			FEnabled = true;
		}
		/// <summary>
		/// Clearing Control deactivates the hook before the base class is disposed.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Destroying;
				Destroying();
				// self.Control := nil;
				this.Control = null;
				// Inherited Destroy;
				base.Dispose();
				Disposed_ = true;
			}
		}
		[Browsable(false)]
		public bool Active
		{
			get
			{
				return FActive;
			}
			set
			{
				SetActive(value);
			}
		}
		[Browsable(false)]
		public bool DesignActive
		{
			get
			{
				return FDesignActive;
			}
			set
			{
				SetDesignActive(value);
			}
		}
		[Browsable(false)]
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
		public bool stored_Control()
		{
			return HasControl();
		}
		[Browsable(false)]
		public event TLMDHookEvent OnBeforeProcess
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnBeforeProcess(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            		remove
			{
				if ((get_OnBeforeProcess() == value)) set_OnBeforeProcess(null);
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDHookEvent get_OnBeforeProcess()
		{
			return FOnBeforeProcess;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnBeforeProcess(TLMDHookEvent Value)
		{
			FOnBeforeProcess = Value;
		}
		[Browsable(false)]
		public event TLMDHookEvent OnAfterProcess
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnAfterProcess(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            		remove
			{
				if ((get_OnAfterProcess() == value)) set_OnAfterProcess(null);
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDHookEvent get_OnAfterProcess()
		{
			return FOnAfterProcess;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnAfterProcess(TLMDHookEvent Value)
		{
			FOnAfterProcess = Value;
		}
		static TLMDCustomHookComponent()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		
		[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
		public class cp : ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25
		{
			public static cp jw;

			public cp()
			{
				FInstanceTypeHandle = typeof(TLMDCustomHookComponent).TypeHandle;
				FClassParent = __nb235c1e93c71e7796b98d39c;
			}
			
			static cp()
			{
				jw = new cp();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomHookComponent).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDCustomHookComponent(aOwner);
			}
		}
	}
}
