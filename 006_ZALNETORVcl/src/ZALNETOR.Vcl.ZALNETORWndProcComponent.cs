/*
 * Subclasses the window procedure of the form that owns the component and gives descendants
 * WndProc, Init, RestoreState and EnabledChanged to override. The constructor classifies the owner
 * in FMDIForm: 0 plain, 1 MDI child, 2 MDI parent. For an MDI parent without FHandleMDI the hook
 * sits on the client window through SetWindowLong and FClientInstance; otherwise the owner
 * control's WindowProc is swapped and the old one kept in FWndProcOld. Init hooks only when
 * enabled and nothing is saved yet, and RestoreWndProc undoes the hook. Enabled drives hooking at
 * runtime, DesignEnabled at design time.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORWndProcComponent")]
	public partial class TLMDWndProcComponent : TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// Bit masks tested against ComponentState.
		/// </summary>
		private const int StateLoading = 1;
		private const int StateDestroying = 8;
		private const int StateDesigning = 16;
		private const int WM_DESTROY = 0x0002;
		private const int CM_RECREATEWND = 0xB033;
		private const int GWL_WNDPROC = -4;

		/// <summary>
		/// Hooks or unhooks only while designing; at runtime it just stores the value, and
		/// DesignEnabledChanged runs after every real change.
		/// </summary>
		internal void SetDesignEnabled(bool aValue)
		{
			if (aValue != FDesignEnabled)
			{
				FDesignEnabled = aValue;
				if (((int)TComponentHelper.get_ComponentState(this) & StateDesigning) != 0)
				{
					if (FDesignEnabled)
						Init();
					else
						RestoreState();
				}
				DesignEnabledChanged();
			}
		}

		/// <summary>
		/// Accepted only while loading or designing; at any other time the call is ignored.
		/// </summary>
		internal void SetHandleApp(bool aValue)
		{
			if (((int)TComponentHelper.get_ComponentState(this) & (StateLoading | StateDesigning)) != 0)
				FHandleApp = aValue;
		}

		protected internal TForm GetOwnerForm()
		{
			return TComponentHelper.get_Owner(this) as TForm;
		}

		[return: THandle]
		protected internal IntPtr GetOwnerHandle()
		{
			IntPtr handle = IntPtr.Zero;
			TForm form = TComponentHelper.get_Owner(this) as TForm;
			if (form != null)
			{
				try
				{
					if (FMDIForm > 1 && !FHandleMDI)
						handle = form.ClientHandle;
					else
						handle = form.Handle;
				}
				catch
				{
					handle = IntPtr.Zero;
				}
			}
			return handle;
		}

		/// <summary>
		/// Mirrors SetDesignEnabled: hooks or unhooks only outside design mode.
		/// </summary>
		protected internal virtual void SetEnabled(bool aValue)
		{
			if (aValue != FEnabled)
			{
				FEnabled = aValue;
				if (((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0)
				{
					if (FEnabled)
						Init();
					else
						RestoreState();
				}
				EnabledChanged();
			}
		}

		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			// Unhooks only when this component itself is being removed.
			if (Operation == TOperation.opRemove && AComponent == this)
				RestoreWndProc();
		}

		protected internal bool RestoreWndProc()
		{
			// With FSilent set, the saved procedure is dropped without being reinstalled. The MDI
			// client branch puts back FClientWndProcOld and frees the object instance, while other
			// owners get FWndProcOld back.
			if (!FSilent && ExistWndProcOld() && TComponentHelper.get_Owner(this) is TControl)
			{
				if (FMDIForm > 1 && !FHandleMDI)
				{
					Borland.Vcl.Units.Windows.SetWindowLong(FClientInstance.Handle, GWL_WNDPROC, FClientWndProcOld);
					FClientInstance.Handle = IntPtr.Zero;
					if (FClientInstance.FObjInstance != null)
						Borland.Vcl.WinUtils.Unit.FreeObjectInstance(FClientInstance.FObjInstance);
					FClientInstance.FObjInstance = null;
					FClientWndProcOld = IntPtr.Zero;
				}
				else
				{
					(TComponentHelper.get_Owner(this) as TControl).WindowProc = FWndProcOld;
				}
			}
			// Cleared in every case, so for non-MDI-parent owners ExistWndProcOld reports no hook
			// and Init can hook again.
			FWndProcOld = null;
			if (FHandleApp && FHooked)
			{
				Borland.Vcl.Forms.Unit.Application.UnhookMainWindow(new TWindowHook(AppWndProc));
				FHooked = false;
			}
			FSilent = false;
			FDestroying = false;
			return true;
		}

		protected internal void CallPrevWndProc(ref TMessage Message)
		{
			// When both saved procedures are set both run, and the client procedure's return value
			// overwrites Message.Result.
			if (FWndProcOld != null)
				FWndProcOld(ref Message);
			if (FClientWndProcOld != IntPtr.Zero)
				Message.Result = Borland.Vcl.Units.Windows.CallWindowProc(FClientWndProcOld, WndHandle, (uint)Message.Msg, Message.WParam, Message.LParam);
		}

		protected internal virtual bool AppWndProc(ref TMessage Message)
		{
			return true;
		}

		protected internal bool ExistWndProcOld()
		{
			// Checks the saved procedure that matches the hook path chosen by FMDIForm and
			// FHandleMDI.
			if (FMDIForm > 1 && !FHandleMDI)
				return FClientWndProcOld != IntPtr.Zero;
			return FWndProcOld != null;
		}

		protected internal virtual void Init()
		{
			if (FEnabled && !ExistWndProcOld())
				NewWndProc();
		}

		protected internal virtual void RestoreState()
		{
			RestoreWndProc();
		}

		protected internal override void Loaded()
		{
			// After loading, hooks at runtime, and at design time only when DesignEnabled is set.
			base.Loaded();
			bool designing = ((int)TComponentHelper.get_ComponentState(this) & StateDesigning) != 0;
			if (!designing || FDesignEnabled)
			{
				Init();
				EnabledChanged();
			}
		}

		protected internal virtual void WndProc(ref TMessage Message)
		{
			// While FDestroying is set, every message is dropped without reaching the previous
			// procedure.
			if (FDestroying)
				return;
			switch (Message.Msg)
			{
				case WM_DESTROY:
					// An MDI child (1) passes WM_DESTROY on and then unhooks itself.
					if (FMDIForm == 1)
					{
						CallPrevWndProc(ref Message);
						RestoreWndProc();
					}
					else
						CallPrevWndProc(ref Message);
					break;
				case CM_RECREATEWND:
					// After the window is recreated, Init hooks again if no saved procedure
					// remains.
					CallPrevWndProc(ref Message);
					Init();
					break;
				default:
					CallPrevWndProc(ref Message);
					break;
			}
		}

		protected internal virtual void DesignEnabledChanged()
		{
			if (((int)TComponentHelper.get_ComponentState(this) & StateDesigning) != 0 && !DesignEnabled)
				RestoreWndProc();
		}

		protected internal virtual void EnabledChanged()
		{
		}

		protected internal bool DesignEnabled { get { return FDesignEnabled; } set { SetDesignEnabled(value); } }
		protected internal bool Enabled { get { return FEnabled; } set { SetEnabled(value); } }
		protected internal bool HandleApp { get { return FHandleApp; } set { SetHandleApp(value); } }
		protected internal byte MDIForm { get { return FMDIForm; } }

		protected internal TWndMethod PrevWndProc
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return FWndProcOld; }
		}

		public TLMDWndProcComponent(Component aOwner) : base(aOwner)
		{
			// Enabled by default with design-time hooking off; form styles other than MDI child or
			// MDI parent leave FMDIForm at 0.
			FEnabled = true;
			FDesignEnabled = false;
			FSilent = false;
			FHandleMDI = false;
			FHandleApp = false;
			FMDIForm = 0;
			TForm form = TComponentHelper.get_Owner(this) as TForm;
			if (form != null)
			{
				switch (form.FormStyle)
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

		public new virtual void Dispose()
		{
			if (!Disposed_)
			{
				RestoreWndProc();
				if (FClientInstance != null)
				{
					// FreeAndNil needs an object variable, so the wrapper passes through a local
					// and the nil result is copied back.
					object clientInstance = FClientInstance;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref clientInstance);
					FClientInstance = clientInstance as THwndWrapper;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}

		public bool ValidOwner()
		{
			// True only for a TCustomForm owner with an allocated handle while this component is
			// neither loading nor destroying.
			TCustomForm form = TComponentHelper.get_Owner(this) as TCustomForm;
			if (form == null || !form.HandleAllocated())
				return false;
			return ((int)TComponentHelper.get_ComponentState(this) & (StateLoading | StateDestroying)) == 0;
		}

		public void SilentRemove()
		{
			// Drops the hook without reinstalling the old procedure, then disables the component;
			// by the time Enabled is set, RestoreWndProc has already reset FSilent.
			FSilent = true;
			RestoreWndProc();
			Enabled = false;
		}

		[THandle]
		[Browsable(false)]
		public IntPtr WndHandle
		{
			[return: THandle]
			get { return GetOwnerHandle(); }
		}

		[Browsable(false)]
		public TForm WndOwner { get { return GetOwnerForm(); } }

		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public partial class WndProcComponentFactory : TLMDCustomComponent.CustomComponentFactory
		{
			public WndProcComponentFactory()
			{
				FInstanceTypeHandle = typeof(TLMDWndProcComponent).TypeHandle;
				FClassParent = TLMDCustomComponent.CustomComponentFactory.mj;
			}

			static WndProcComponentFactory()
			{
				pk = new TLMDWndProcComponent.WndProcComponentFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDWndProcComponent).TypeHandle);
			}

			public override object CreateInstance(Component aOwner)
			{
				return new TLMDWndProcComponent(aOwner);
			}
		}
	}
}
