/*
 * Chains a component into its owner form's window messages and later undoes that chain. NewWndProc
 * does this in one of two ways. On an ordinary form it replaces the owner control's WindowProc and
 * saves the previous one in FWndProcOld. On an MDI parent form it replaces the window procedure of
 * the form's client window and saves it in FClientWndProcOld. ExistWndProcOld checks whichever
 * saved procedure applies, which tells whether a hook is in place. WndProc forwards every message
 * through CallPrevWndProc, and RestoreWndProc puts the saved procedure back and removes the
 * optional application hook.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl
{
    public partial class TLMDWndProcComponent : TLMDCustomComponent, IDisposable
	{
		private const int WM_DESTROY = 0x0002;
		private const int CM_RECREATEWND = 0xB033;

		#region Methods
/// <summary>
/// Hooks only when four things hold: the owner is a TControl, GetOwnerHandle gives a nonzero
/// handle, nothing is saved yet, and either the 0x0010 ComponentState bit is clear or DesignEnabled
/// is set. GetOwnerHandle returns 0 for an owner that is not a TForm, so a non-form control owner
/// is never hooked. Returns true only when every step succeeds.
/// </summary>
internal bool NewWndProc()
		{
			bool result;
			result = false;
            if (TComponentHelper.get_Owner(this) is TControl && GetOwnerHandle() != 0 && !ExistWndProcOld() && (((int)TComponentHelper.get_ComponentState(this) & 0x0010) == 0 || FDesignEnabled))
            {
                 
					try {
						// Cleared first because WndProc ignores all messages while FDestroying is
						// set.
						FDestroying = false;
                        if (FHandleApp)
                        {
                            Borland.Vcl.Forms.Unit.Application.HookMainWindow(new TWindowHook(AppWndProc));
                            FHooked = true;
                        }
						// FMDIForm is 2 for an MDI parent form (see the constructor). Unless
						// FHandleMDI is set, this path subclasses the form's client window through
						// the Windows API instead of the VCL WindowProc property.
						if (FMDIForm > 1 && !FHandleMDI) 
						 {
							if (FClientInstance == null) {
								FClientInstance = new THwndWrapper();
							}
							FClientInstance.Handle = GetOwnerHandle();

							// The old procedure is read before the new one is written, so
							// CallPrevWndProc can forward to it and RestoreWndProc can put it
							// back.
							FClientWndProcOld = new IntPtr(Borland.Vcl.Units.Windows.GetWindowLong(FClientInstance.Handle, -4));
							// The MakeObjectInstance result is kept in FObjInstance and installed
							// by SetWindowLong; RestoreWndProc later passes it to
							// FreeObjectInstance.
							FClientInstance.FObjInstance = Borland.Vcl.WinUtils.Unit.MakeObjectInstance(new TWndMethod(WndProc));
							Borland.Vcl.Units.Windows.SetWindowLong(FClientInstance.Handle, -4, FClientInstance.FObjInstance);
						}
						else 
						 {
							// The previous WindowProc is saved before the owner is pointed at
							// WndProc, so CallPrevWndProc can still reach it.
							FWndProcOld = (TComponentHelper.get_Owner(this) as TControl).WindowProc;
							(TComponentHelper.get_Owner(this) as TControl).WindowProc = WndProc;
						}
						result = True();
					}
                    catch (Exception)
                    {
                        // Undoes whatever part of the hook was set before the exception; result
                        // stays false.
                        RestoreWndProc();
                    }
			}
			return result;
		}

		private static bool True()
		{
			return true;
		}

		/// <summary>
		/// Mirror of SetEnabled: the hook changes at once only while the 0x0010 bit is set.
		/// </summary>
		internal void SetDesignEnabled(bool aValue)
		{
			if (aValue != FDesignEnabled) {
				FDesignEnabled = aValue;
                if (((int)TComponentHelper.get_ComponentState(this) & 0x0010) != 0)
                {
                    if (FDesignEnabled) Init();
                    else RestoreState();
                }
                DesignEnabledChanged();
			}
		}

		/// <summary>
		/// The value is stored only when one of the mask-17 bits is set in ComponentState;
		/// otherwise the call has no effect.
		/// </summary>
		internal void SetHandleApp(bool aValue)
		{
			if ((17 & (int)TComponentHelper.get_ComponentState(this)) != 0) 
			 {
				FHandleApp = aValue;
			}
		}

		protected internal TForm GetOwnerForm()
		{
			TForm result;
			result = TComponentHelper.get_Owner(this) as TForm;
			return result;
		}

		[return: Borland.Vcl.Windows.HWND]
		protected internal uint GetOwnerHandle()
		{
			// Returns the MDI client handle on the same condition NewWndProc uses to subclass it,
			// and the form's handle otherwise. This keeps WndHandle in CallPrevWndProc matched to
			// the hooked window. Gives 0 for a non-form owner or when reading the handle throws.
			uint result;
			TForm f;
			result = 0;
			f = TComponentHelper.get_Owner(this) as TForm;
			if (f != null) 
			 try {
                if ((FMDIForm > 1 && !FHandleMDI)) result = f.ClientHandle;
                else result = ((TWinControl)f).Handle;
			 }
            catch (Exception)
            {
                result = 0;
            }
			return result;
		}

		protected internal virtual void SetEnabled(bool aValue)
		{
			// Setting the current value again does nothing, not even EnabledChanged. With the
			// 0x0010 bit set, only the flag changes.
			if (aValue != FEnabled) {
				FEnabled = aValue;
                if (((int)TComponentHelper.get_ComponentState(this) & 0x0010) == 0)
                {
                    if(FEnabled) Init();
                    else RestoreState();
                }
                EnabledChanged();
			}
		}

		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove && object.Equals(AComponent, this)) 
			 {
				RestoreWndProc();
			}
		}

		/// <summary>
		/// With FSilent set, the saved procedure is not put back, yet FWndProcOld is still cleared
		/// and the application hook removed. FSilent and FDestroying are reset at the end, so the
		/// next NewWndProc starts clean. Always returns true.
		/// </summary>
		protected internal  bool RestoreWndProc()
		{
			bool result;
			
			if (!FSilent && ExistWndProcOld() && (TComponentHelper.get_Owner(this) is TControl)) {
				if (FMDIForm > 1 && !FHandleMDI) 
				 {
					Borland.Vcl.Units.Windows.SetWindowLong(FClientInstance.Handle, -4, (int)FClientWndProcOld);
					FClientInstance.Handle = 0;
                    if (FClientInstance.FObjInstance!=null) Borland.Vcl.WinUtils.Unit.FreeObjectInstance(FClientInstance.FObjInstance);
                    FClientInstance.FObjInstance = null;
					FClientWndProcOld = IntPtr.Zero;
				}
				else 
				 {
					(TComponentHelper.get_Owner(this) as TControl).WindowProc = FWndProcOld;
				}
			}
			FWndProcOld = null;

            if (FHandleApp && FHooked)
            {
                Borland.Vcl.Forms.Unit.Application.UnhookMainWindow(new TWindowHook(AppWndProc));
                FHooked = false;
            }
			FSilent = false;
			FDestroying = false;
			result = true;
			return result;
		}

		/// <summary>
		/// Both saved procedures are tried in turn. The VCL one runs when FWndProcOld is set. The
		/// raw one runs through CallWindowProc with the current WndHandle, and its return value
		/// becomes Message.Result.
		/// </summary>
		protected internal void CallPrevWndProc(ref TMessage Message)
		{
			if (FWndProcOld != null) FWndProcOld(ref Message);
			if (FClientWndProcOld != IntPtr.Zero) {
				Message.Result = Borland.Vcl.Units.Windows.CallWindowProc(FClientWndProcOld, WndHandle, (uint)Message.Msg, Message.WParam, Message.LParam);
			}
		}

		protected internal virtual bool AppWndProc(ref TMessage Message)
		{
			bool result;
			
			result = true;
			return result;
		}

		/// <summary>
		/// Checks the saved procedure for the path NewWndProc takes; Init and NewWndProc use it to
		/// avoid hooking twice.
		/// </summary>
		protected internal  bool ExistWndProcOld()
		{
			bool result = false;
			
			if (FMDIForm > 1 && !FHandleMDI) result = FClientWndProcOld != IntPtr.Zero;
			else result = FWndProcOld != null;
			return result;
		}

		protected internal virtual void Init()
		{
			if (FEnabled && !ExistWndProcOld()) NewWndProc();
		}

		protected internal virtual void RestoreState()
		{
			RestoreWndProc();
		}

		protected internal override void Loaded()
		{
			base.Loaded();
            // Reduces to: the 0x0010 bit is clear, or DesignEnabled is set.
            if (((int)TComponentHelper.get_ComponentState(this) & 0x0010) == 0 || ((int)TComponentHelper.get_ComponentState(this) & 0x0010) != 0 && FDesignEnabled)
            {
				Init();
				EnabledChanged();
			}
		}

		protected internal  virtual void WndProc(ref TMessage Message)
		{
			// While FDestroying is set every message is dropped, without calling the previous
			// procedure.
			if (!FDestroying) {
				switch (Message.Msg) {
					case WM_DESTROY:
						// FMDIForm 1 means an MDI child. The message is passed on first and the
						// hook removed afterwards, so the previous procedure still receives
						// WM_DESTROY.
						if (FMDIForm == 1) 
						 {
							CallPrevWndProc(ref Message);
							RestoreWndProc();
						}
						else CallPrevWndProc(ref Message);
						break;
					case CM_RECREATEWND:
						CallPrevWndProc(ref Message);
						// Init hooks again only if no saved procedure remains.
						Init();
						break;
					default:
						CallPrevWndProc (ref Message);
						break;
				}
			}
		}

		protected internal virtual void DesignEnabledChanged()
		{
            if (((int)TComponentHelper.get_ComponentState(this) & 0x0010) != 0 && !DesignEnabled) RestoreWndProc();
		}

		protected internal virtual void EnabledChanged()
		{}

		public TLMDWndProcComponent(Component aOwner) : base(aOwner)
		{
			FEnabled = true;
			FDesignEnabled = false;
			FSilent = false;
			FHandleMDI = false;
			FHandleApp = false;
			// FMDIForm is read from the owner's FormStyle here: 1 for an MDI child, 2 for an MDI
			// parent, 0 for any other style or a non-form owner.
			FMDIForm = 0;
			if (TComponentHelper.get_Owner(this) is TForm)
			{
				switch ((TComponentHelper.get_Owner(this) as TForm).FormStyle)
				{
					case TFormStyle.fsMDIChild:
						FMDIForm = 1;
						break;
					case TFormStyle.fsMDIForm:
						FMDIForm = 2;
						break;
				}
			}
		}

		public virtual void Dispose()
		{
			// RestoreWndProc runs before FClientInstance is freed, since it reads that object's
			// Handle and FObjInstance. Disposed_ makes repeated calls do nothing.
			if (!Disposed_)
			{
				RestoreWndProc();
				if (FClientInstance != null)
				{
					object instance = FClientInstance;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref instance);
					FClientInstance = instance as THwndWrapper;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}

		public bool ValidOwner()
		{
			bool result;
			result = false;
			// True when the owning form has a handle and none of the mask-9 bits is set in
			// ComponentState.
			if ((TComponentHelper.get_Owner(this) as TCustomForm).HandleAllocated() && (9 & (int)TComponentHelper.get_ComponentState(this)) == 0)
			{
				result = true;
			}
			return result;
		}

		public void SilentRemove()
		{
			// FSilent makes RestoreWndProc forget the saved procedure without reinstalling it.
			// Enabled = false then goes through SetEnabled.
			FSilent = true;
			RestoreWndProc();
			Enabled = false;
		}
		#endregion
		
		#region Properties
		protected internal bool DesignEnabled 
		{ 
			get { return FDesignEnabled; } 
			set { SetDesignEnabled(value); }
		}
        protected internal bool Enabled
        {
            get { return FEnabled; }
            set { SetEnabled(value); }
        }

		protected internal bool HandleApp
		{
			get { return FHandleApp; }
			set { SetHandleApp(value); }
		}

		protected internal Byte MDIForm
		{
			get { return FMDIForm; }
		}

		protected internal TWndMethod PrevWndProc
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return FWndProcOld; }
		}

		[Browsable(false)]
		[Borland.Vcl.Windows.HWND]
		public uint WndHandle
		{
			[return: Borland.Vcl.Windows.HWND]
			get { return GetOwnerHandle(); }
		}

		[Browsable(false)]
		public TForm WndOwner
		{
			get { return GetOwnerForm(); }
		}

		#endregion

		#region Nested Classes

		/// <summary>
		/// The constructor records the component type and links FClassParent to ck.mk; the static
		/// constructor stores an instance in pl; CreateInstance builds the component for the given
		/// owner.
		/// </summary>
		[CLSCompliant( false)]
		[System.Runtime.InteropServices.ComVisibleAttribute( false)]
		public class WndProcComponentFactory:TLMDCustomComponent.ck
		{
            public WndProcComponentFactory()
            {
                FInstanceTypeHandle = typeof(TLMDWndProcComponent).TypeHandle;
                FClassParent = TLMDCustomComponent.ck.mk;
            }

		    static WndProcComponentFactory()
		    {
                pl = new WndProcComponentFactory();
		    }
		
			public override Object CreateInstance(Component aOwner)
			{
				return new TLMDWndProcComponent(aOwner);
			}
		
		} // class TLMDWndProcComponent.WndProcComponentFactory
		#endregion

	} // class TLMDWndProcComponent
}
