/*
 * Declares designer-visible validation component classes, a component that replaces its owner
 * form's window procedure, and a bit-flag options object for regular expressions. Each class has a
 * nested helper class whose static constructor creates one shared instance, records the described
 * type's handle and a parent helper, then runs the outer class's static constructor, which in turn
 * runs Unit's. TLMDWndProcComponent keeps the replaced procedure either in FWndProcOld or, for an
 * MDI frame's client window, in FClientWndProcOld. NewWndProc, CallPrevWndProc, RestoreWndProc and
 * ExistWndProcOld all apply the same FMDIForm/FHandleMDI test to pick the active path.
 * TLMDRegOptions packs six booleans into FFlags and calls FOnChange from every setter.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.Windows.Unit;
using static Borland.Vcl.WinUtils.Unit;
namespace ZALNETOR.Vcl.ZALNETORVldBase
{
	public partial class TLMDValidationGroup : TLMDCustomValidationGroup
	{
		
		/// <summary>
		/// Running Unit's class constructor here makes the unit-level initialization happen before
		/// any static member of this class is used.
		/// </summary>
		static TLMDValidationGroup() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		
		
		[CLSCompliant(false), ComVisible(false)]
		public partial class ed : TLMDCustomValidationGroup.eb
		{
			/// <summary>
			/// Holds the single helper instance, assigned by the static constructor below.
			/// </summary>
			public static ed ld;
			
			public ed()
			{
				base.FInstanceTypeHandle = typeof(TLMDValidationGroup).TypeHandle;
				// Links this helper to its base class's helper instance, la, so the helper chain
				// follows the inheritance chain from ed to eb.
				base.FClassParent = TLMDCustomValidationGroup.eb.la;
			}
			
			
			
			static ed()
			{
				ld = new TLMDValidationGroup.ed();
				// The outer class constructor runs only after ld is assigned, so code reached from
				// it already sees a non-null ld.
				RuntimeHelpers.RunClassConstructor(typeof(TLMDValidationGroup).TypeHandle);
			}
			
			
			/// <summary>
			/// Factory used through the helper: it builds a TLMDValidationGroup owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(Component AOwner) => new TLMDValidationGroup(AOwner);
		}
		
		/// <summary>
		/// The four properties below only forward to the base members; Browsable(true) makes them
		/// appear in property browsers.
		/// </summary>
		[Browsable(true)]
		public TLMDValidators Validators
		{
			get => base.Validators;
			[param: In]
			set => base.Validators = value;
		}
		
		[Browsable(true)]
		public TLMDErrorProviders ErrorProviders
		{
			get => base.ErrorProviders;
			[param: In]
			set => base.ErrorProviders = value;
		}
		
		[DefaultValue((short)0), Browsable(true)]
		public bool FirstErrorOnly
		{
			get => base.FirstErrorOnly;
			set => base.FirstErrorOnly = value;
		}
		
		[DefaultValue((short)(-1)), Browsable(true)]
		public bool Active
		{
			get => base.Active;
			set => base.Active = value;
		}
		
		public TLMDValidationGroup(Component AOwner) : base(AOwner)
		{
		}
	}
	
	public abstract partial class TLMDTypedValidator : TLMDCustomValidator
	{
		
		static TLMDTypedValidator() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		
		
		[CLSCompliant(false), ComVisible(false)]
		public partial class ee : TLMDCustomValidator.ec
		{
			public static ee le;
			
			public ee()
			{
				base.FInstanceTypeHandle = typeof(TLMDTypedValidator).TypeHandle;
				// The parent link points at ec.lb, so this helper chain runs ee to ec.
				base.FClassParent = TLMDCustomValidator.ec.lb;
			}
			
			
			
			static ee()
			{
				le = new TLMDTypedValidator.ee();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDTypedValidator).TypeHandle);
			}
			
			
			public override object __n44d8890f883820620ec58307(Component AOwner) => Activator.CreateInstance(typeof(TLMDTypedValidator), AOwner);
		}
		
		public TLMDTypedValidator(Component AOwner) : base(AOwner)
		{
		}
	}
	
	public abstract partial class TLMDCustomRangeValidator : TLMDTypedValidator
	{
		
		static TLMDCustomRangeValidator() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		
		
		[CLSCompliant(false), ComVisible(false)]
		public partial class ef : TLMDTypedValidator.ee
		{
			public static ef lf;
			
			public ef()
			{
				base.FInstanceTypeHandle = typeof(TLMDCustomRangeValidator).TypeHandle;
				// The parent link points at ee.le, so this helper chain runs ef to ee to ec.
				base.FClassParent = TLMDTypedValidator.ee.le;
			}
			
			
			
			static ef()
			{
				lf = new TLMDCustomRangeValidator.ef();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomRangeValidator).TypeHandle);
			}
			
			
			public override object __n44d8890f883820620ec58307(Component AOwner) => Activator.CreateInstance(typeof(TLMDCustomRangeValidator), AOwner);
		}
		
		public TLMDCustomRangeValidator(Component AOwner) : base(AOwner)
		{
		}
	}
}
namespace ZALNETOR.Vcl.ZALNETORWndProcComponent
{
	public partial class TLMDWndProcComponent : TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// Wraps the MDI client window handle and the object instance installed as its window
		/// procedure; it is created lazily in NewWndProc and freed in Dispose.
		/// </summary>
		internal THwndWrapper FClientInstance;
		/// <summary>
		/// Saved GWL_WNDPROC value of the MDI client window; non-zero means the client-window hook
		/// is installed.
		/// </summary>
		internal IntPtr FClientWndProcOld;
		internal bool FDesignEnabled;
		/// <summary>
		/// While set, WndProc returns at once without passing messages on.
		/// </summary>
		internal bool FDestroying;
		internal bool FEnabled;
		internal bool FHandleApp;
		internal bool FHandleMDI;
		/// <summary>
		/// Records that HookMainWindow succeeded, so RestoreWndProc unhooks only what was hooked.
		/// </summary>
		internal bool FHooked;
		/// <summary>
		/// Set by the constructor from the owner's FormStyle: 0 for any other form or owner, 1 for
		/// fsMDIChild, 2 for fsMDIForm.
		/// </summary>
		internal byte FMDIForm;
		/// <summary>
		/// When set, RestoreWndProc leaves the window procedure in place; RestoreWndProc then
		/// resets the flag.
		/// </summary>
		internal bool FSilent;
		internal TWndMethod FWndProcOld;

		
		/// <summary>
		/// Returns true only when a hook was installed. The owner must be a control with a non-zero
		/// handle, and no hook may be present already. At design time, DesignEnabled must also be
		/// set. Because GetOwnerHandle returns 0 for any owner that is not a TForm, in practice the
		/// owner must be a form.
		/// </summary>
		internal bool NewWndProc()
		{
			bool result = false;
			if (TComponentHelper.get_Owner(this) is TControl && GetOwnerHandle() != 0u && !ExistWndProcOld())
			{
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 || FDesignEnabled)
				{
					try
					{
						FDestroying = false;
						if (FHandleApp)
						{
							Application.HookMainWindow(AppWndProc);
							FHooked = true;
						}
						// An MDI frame (FMDIForm 2) that does not have FHandleMDI set is hooked on
						// its client window through the Win32 procedure pointer. Every other form
						// is hooked through the VCL WindowProc property in the else branch.
						if (FMDIForm > 1u && !FHandleMDI)
						{
							if (FClientInstance == null)
							{
								FClientInstance = new THwndWrapper();
							}
							FClientInstance.Handle = GetOwnerHandle();
							// GWL_WNDPROC: the old procedure is saved before it is replaced
							// so RestoreWndProc and CallPrevWndProc can use it.
							FClientWndProcOld = (IntPtr)GetWindowLong(FClientInstance.Handle, GWL_WNDPROC);
							// MakeObjectInstance turns the WndProc method into a callable window
							// procedure pointer, which is then installed with SetWindowLong.
							FClientInstance.FObjInstance = MakeObjectInstance(WndProc);
							SetWindowLong(FClientInstance.Handle, GWL_WNDPROC, FClientInstance.FObjInstance);
						}
						else
						{
							// The owner's current WindowProc is saved first so that
							// CallPrevWndProc can forward to it and RestoreWndProc can put it
							// back.
							FWndProcOld = (TComponentHelper.get_Owner(this) as TControl).WindowProc;
							(TComponentHelper.get_Owner(this) as TControl).WindowProc = WndProc;
						}
						result = true;
					}
					catch (Exception ex)
					{
						// Any failure undoes a partial hook. The exception is stored in the Unit
						// field only while RestoreWndProc runs, and then discarded, so the method
						// returns false.
						Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
						RestoreWndProc();
						Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// At design time, enabling calls Init, which still requires Enabled, and disabling
		/// restores the procedure. At run time, only the flag and the change notification are
		/// affected.
		/// </summary>
		internal void SetDesignEnabled(bool aValue)
		{
			if (FDesignEnabled != aValue)
			{
				FDesignEnabled = aValue;
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
				{
					if (FDesignEnabled)
					{
						Init();
					}
					else
					{
						RestoreState();
					}
				}
				DesignEnabledChanged();
			}
		}
		
		/// <summary>
		/// Assignments take effect only while loading or designing. At run time after loading they
		/// are ignored, so the application hook cannot change once installed.
		/// </summary>
		internal void SetHandleApp(bool aValue)
		{
			if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csDesigning)) != 0)
			{
				FHandleApp = aValue;
			}
		}
		
		protected internal TForm GetOwnerForm() => TComponentHelper.get_Owner(this) as TForm;
		
		[return: HWND]
		protected internal uint GetOwnerHandle()
		{
			// Example: for an MDI frame without FHandleMDI this returns ClientHandle; for any
			// other TForm it returns Handle; for a non-form owner or an exception it returns 0.
			TForm tForm = TComponentHelper.get_Owner(this) as TForm;
			uint result = 0u;
			if (tForm != null)
			{
				try
				{
					if (FMDIForm > 1u && !FHandleMDI)
					{
						result = tForm.ClientHandle;
					}
					else
					{
						result = (uint)(long)((TWinControl)tForm).Handle;
					}
				}
				catch (Exception ex)
				{
					Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex is RuntimeWrappedException ? ((RuntimeWrappedException)ex).WrappedException : ex;
					result = 0u;
					Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
				}
			}
			return result;
		}
		
		/// <summary>
		/// RestoreWndProc must run before FClientInstance is freed, because on the MDI path it
		/// reads and clears FClientInstance.Handle.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				RestoreWndProc();
				if (FClientInstance != null)
				{
					object clientInstance = FClientInstance;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref clientInstance);
					FClientInstance = clientInstance as THwndWrapper;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// True only when the owner form's handle exists and this component is neither loading nor
		/// being destroyed.
		/// </summary>
		public bool ValidOwner()
		{
			bool result = false;
			if (((TWinControl)(TComponentHelper.get_Owner(this) as TCustomForm)).HandleAllocated() && (TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csDestroying)) == 0)
			{
				result = true;
			}
			return result;
		}
		
		/// <summary>
		/// The first RestoreWndProc leaves the window procedure in place but clears FWndProcOld and
		/// any application hook. On an ordinary form, the later RestoreWndProc reached through
		/// Enabled = false then finds no saved VCL procedure, so the owner keeps its current
		/// WindowProc.
		/// </summary>
		public void SilentRemove()
		{
			FSilent = true;
			RestoreWndProc();
			Enabled = false;
		}
		
		/// <summary>
		/// At run time, enabling calls Init and disabling calls RestoreState. At design time, only
		/// the flag changes; DesignEnabled governs hooking there.
		/// </summary>
		protected internal virtual void SetEnabled(bool aValue)
		{
			if (FEnabled != aValue)
			{
				FEnabled = aValue;
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
				{
					if (FEnabled)
					{
						Init();
					}
					else
					{
						RestoreState();
					}
				}
				EnabledChanged();
			}
		}
		
		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			TOperation tOperation = Operation;
			base.Notification(AComponent, tOperation);
			// Restores the hook when this component itself is removed, so the owner does not keep
			// calling into a component that is going away.
			if (tOperation == TOperation.opRemove && object.Equals(AComponent, this))
			{
				RestoreWndProc();
			}
		}
		
		protected internal bool RestoreWndProc()
		{
			if (!FSilent && ExistWndProcOld() && TComponentHelper.get_Owner(this) is TControl)
			{
				// Mirrors the branch taken in NewWndProc. The MDI path writes back the saved
				// procedure, frees the object instance and zeroes the saved value, which makes
				// ExistWndProcOld false again.
				if (FMDIForm > 1u && !FHandleMDI)
				{
					SetWindowLong(FClientInstance.Handle, GWL_WNDPROC, (int)FClientWndProcOld);
					FClientInstance.Handle = 0u;
					if (FClientInstance.FObjInstance != null)
					{
						FreeObjectInstance(FClientInstance.FObjInstance);
					}
					FClientInstance.FObjInstance = null;
					FClientWndProcOld = IntPtr.Zero;
				}
				else
				{
					(TComponentHelper.get_Owner(this) as TControl).WindowProc = FWndProcOld;
				}
			}
			// FWndProcOld is cleared on every call, even a silent one, so a later NewWndProc can
			// install a fresh hook.
			FWndProcOld = null;
			if (FHandleApp && FHooked)
			{
				Application.UnhookMainWindow(AppWndProc);
				FHooked = false;
			}
			FSilent = false;
			FDestroying = false;
			// The result is true on every path, including when nothing was hooked.
			return true;
		}
		
		/// <summary>
		/// Forwards to whichever previous procedure is saved. On the client-window path, WndHandle
		/// resolves to the MDI client handle, so CallWindowProc targets the same window that was
		/// hooked.
		/// </summary>
		protected internal void CallPrevWndProc(ref TMessage Message)
		{
			if (FWndProcOld != null)
			{
				this.FWndProcOld.Invoke(ref Message);
			}
			if (this.FClientWndProcOld != IntPtr.Zero)
			{
				Message.Result = CallWindowProc(FClientWndProcOld, WndHandle, (uint)Message.Msg, Message.WParam, Message.LParam);
			}
		}
		
		/// <summary>
		/// The default handler returns true for every application message; subclasses override it
		/// to inspect messages reaching the main window.
		/// </summary>
		protected internal virtual bool AppWndProc(ref TMessage Message) => true;
		
		/// <summary>
		/// Uses the same MDI test as NewWndProc and RestoreWndProc, so the three agree on which
		/// saved field marks an installed hook.
		/// </summary>
		protected internal bool ExistWndProcOld()
		{
			bool result;
			if (this.FMDIForm > 1u && !this.FHandleMDI)
			{
				result = this.FClientWndProcOld != IntPtr.Zero;
			}
			else
			{
				result = this.FWndProcOld != null;
			}
			return result;
		}
		
		/// <summary>
		/// Calls NewWndProc only when enabled and not already hooked, so repeated calls never stack
		/// hooks.
		/// </summary>
		protected internal virtual void Init()
		{
			if (FEnabled && !ExistWndProcOld())
			{
				NewWndProc();
			}
		}
		
		protected internal virtual void RestoreState() => RestoreWndProc();
		
		protected internal override void Loaded()
		{
			base.Loaded();
			// The condition reduces to: not designing, or designing with DesignEnabled set.
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 || ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 && FDesignEnabled))
			{
				Init();
				EnabledChanged();
			}
		}
		
		protected internal virtual void WndProc(ref TMessage Message)
		{
			if (this.FDestroying)
			{
				return;
			}
			switch (Message.Msg)
			{
				// Message 2 is WM_DESTROY. On an MDI child (FMDIForm 1) the message is passed on
				// and then the hook is removed. On any other window it falls through to
				// CallPrevWndProc.
				case 2:
					if (this.FMDIForm == 1)
					{
						this.CallPrevWndProc(ref Message);
						this.RestoreWndProc();
						return;
					}
					break;
				// The message is passed on first, then Init reinstalls the hook if none is saved;
				// otherwise Init does nothing.
				case 45107:
					this.CallPrevWndProc(ref Message);
					this.Init();
					return;
			}
			this.CallPrevWndProc(ref Message);
		}
		
		protected internal virtual void DesignEnabledChanged()
		{
			// Called after RestoreState in SetDesignEnabled, so turning DesignEnabled off at
			// design time may reach RestoreWndProc twice; the second call finds no saved
			// procedure.
			if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) && !DesignEnabled)
			{
				RestoreWndProc();
			}
		}
		
		protected internal virtual void EnabledChanged()
		{
		}
		
		protected internal bool DesignEnabled
		{
			get => FDesignEnabled;
			set => SetDesignEnabled(value);
		}
		
		protected internal bool Enabled
		{
			get => FEnabled;
			set => SetEnabled(value);
		}
		
		protected internal bool HandleApp
		{
			get => FHandleApp;
			set => SetHandleApp(value);
		}
		
		protected internal byte MDIForm => FMDIForm;
		
		protected internal TWndMethod PrevWndProc
		{
			// The getter is synchronized on the instance; the field itself is also written without
			// this lock elsewhere.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get => FWndProcOld;
		}
		
		[ComVisible(false), CLSCompliant(false)]
		public partial class eg : TLMDCustomComponent.__n6241404096c4706152b3bc25
		{
			public static eg lg;
			
			public eg()
			{
				base.FInstanceTypeHandle = typeof(TLMDWndProcComponent).TypeHandle;
				// The parent link makes this helper chain lead to TLMDCustomComponent's helper.
				base.FClassParent = TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
			}
			
			
			
			static eg()
			{
				lg = new TLMDWndProcComponent.eg();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDWndProcComponent).TypeHandle);
			}
			
			
			public override object __n44d8890f883820620ec58307(Component aOwner) => new TLMDWndProcComponent(aOwner);
		}
		
		static TLMDWndProcComponent() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		
		
		public TLMDWndProcComponent(Component aOwner) : base(aOwner)
		{
			FEnabled = true;
			FDesignEnabled = false;
			FSilent = false;
			FHandleMDI = false;
			FHandleApp = false;
			FMDIForm = 0;
			// The base constructor has already stored the owner, so FormStyle can be read here.
			// Example: an fsMDIChild owner sets FMDIForm to 1, and an fsMDIForm owner sets it to
			// 2.
			if (TComponentHelper.get_Owner(this) is TForm)
			{
				TForm tForm = TComponentHelper.get_Owner(this) as TForm;
				if (tForm != null)
				{
					switch (tForm.FormStyle)
					{
						case TFormStyle.fsMDIChild:
							FMDIForm = 1;
							return;
						case TFormStyle.fsMDIForm:
							FMDIForm = 2;
							break;
						default:
							return;
					}
				}
			}
		}
		
		[Browsable(false)]
		public uint WndHandle
		{
			[return: HWND]
			get => GetOwnerHandle();
		}
		
		[Browsable(false)]
		public TForm WndOwner => GetOwnerForm();
	}
}
namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
	public partial class TLMDRegOptions : MarshalByRefObject, __n25f2fd84ce619450d147d096
	{
		/// <summary>
		/// Bit layout: 1 CaseLess, 2 MultiLine, 4 SingleLine, 8 Extended, 512 Ungreedy, 2048 UTF8.
		/// </summary>
		internal int FFlags;
		internal TNotifyEvent FOnChange;

		
		internal bool GetCaseLess() => 0 != (FFlags & 1);
		
		
		internal bool GetExtended() => 0 != (FFlags & 8);
		
		
		internal bool GetMultiLine() => 0 != (FFlags & 2);
		
		
		internal bool GetSingleLine() => 0 != (FFlags & 4);
		
		
		internal bool GetUngreedy() => 0 != (FFlags & 512);
		
		
		internal bool GetUTF8() => 0 != (FFlags & 2048);
		
		
		internal void SetCaseLess([In] bool Value)
		{
			if (Value)
			{
				FFlags |= 1;
			}
			else
			{
				// -2 is the complement of 1, so only bit 1 is cleared. Example: 13 & -2 gives 12.
				FFlags &= -2;
			}
			TriggerChange();
		}
		
		
		internal void SetExtended([In] bool Value)
		{
			if (Value)
			{
				FFlags |= 8;
			}
			else
			{
				FFlags &= -9;
			}
			TriggerChange();
		}
		
		
		internal void SetMultiLine([In] bool Value)
		{
			if (Value)
			{
				FFlags |= 2;
			}
			else
			{
				FFlags &= -3;
			}
			TriggerChange();
		}
		
		
		internal void SetSingleLine([In] bool Value)
		{
			if (Value)
			{
				FFlags |= 4;
			}
			else
			{
				FFlags &= -5;
			}
			TriggerChange();
		}
		
		
		internal void SetUngreedy([In] bool Value)
		{
			if (Value)
			{
				FFlags |= 512;
			}
			else
			{
				FFlags &= -513;
			}
			TriggerChange();
		}
		
		
		internal void SetUTF8([In] bool Value)
		{
			if (Value)
			{
				FFlags |= 2048;
			}
			else
			{
				FFlags &= -2049;
			}
			TriggerChange();
		}
		
		
		/// <summary>
		/// Fires on every setter call, even when the flag already had the requested value.
		/// </summary>
		internal void TriggerChange()
		{
			if (FOnChange != null)
			{
				FOnChange(this);
			}
		}
		
		protected internal int Flags => FFlags;
		
		[ComVisible(false), CLSCompliant(false)]
		public partial class fr : __na21253d601aa31a4612b438b
		{
			public static fr mq;
			
			/// <summary>
			/// Unlike the other helpers in this document, this one records only the type handle and
			/// sets no FClassParent.
			/// </summary>
			public fr() => base.FInstanceTypeHandle = typeof(TLMDRegOptions).TypeHandle;
			
			
			
			static fr()
			{
				mq = new TLMDRegOptions.fr();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDRegOptions).TypeHandle);
			}
			
			
			/// <summary>
			/// Builds a new TLMDRegOptions with the constructor's default flags.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => new TLMDRegOptions();
		}
		
		[Browsable(true), DefaultValue((short)(-1))]
		public bool eroCaseLess
		{
			get => GetCaseLess();
			[param: In]
			set => SetCaseLess(value);
		}
		
		[Browsable(true), DefaultValue((short)(-1))]
		public bool eroSingleLine
		{
			get => GetSingleLine();
			[param: In]
			set => SetSingleLine(value);
		}
		
		[Browsable(true), DefaultValue((short)0)]
		public bool eroMultiLine
		{
			get => GetMultiLine();
			[param: In]
			set => SetMultiLine(value);
		}
		
		[Browsable(true), DefaultValue((short)(-1))]
		public bool eroExtendedMode
		{
			get => GetExtended();
			[param: In]
			set => SetExtended(value);
		}
		
		[Browsable(true), DefaultValue((short)0)]
		public bool eroUngreedyMode
		{
			get => GetUngreedy();
			[param: In]
			set => SetUngreedy(value);
		}
		
		[Browsable(true), DefaultValue((short)0)]
		public bool eroUTF8
		{
			get => GetUTF8();
			[param: In]
			set => SetUTF8(value);
		}
		
		[Browsable(false)]
		protected internal event TNotifyEvent OnChange
		{
			// add replaces the handler instead of combining, so the event holds at most one
			// subscriber.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// remove clears the handler only when the same delegate is passed; any other value
				// is ignored.
				if (get_OnChange() == value)
				{
					set_OnChange(null);
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal TNotifyEvent get_OnChange() => FOnChange;
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}
		
		public TLMDRegOptions()
		{
			TPersistentHelper.Create(this);
			// 13 is 1 + 4 + 8, so CaseLess, SingleLine and Extended start on. These match the
			// three properties marked DefaultValue -1.
			FFlags = 13;
		}
		
		
		
		
		protected internal virtual void AssignTo(MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
		}
		
		/// <summary>
		/// The explicit interface members forward to the virtual methods, so overrides also apply
		/// when these methods are called through the interface.
		/// </summary>
		void __n25f2fd84ce619450d147d096.AssignTo(MarshalByRefObject Dest)
		{
			AssignTo(Dest);
		}
		
		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TPersistentHelper.DefineProperties(this, Filer);
		}
		
		void __n25f2fd84ce619450d147d096.DefineProperties(TFiler Filer)
		{
			DefineProperties(Filer);
		}
		
		protected internal virtual MarshalByRefObject GetOwner()
		{
			return TPersistentHelper.GetOwner(this);
		}
		
		MarshalByRefObject __n25f2fd84ce619450d147d096.GetOwner()
		{
			return GetOwner();
		}
		
		public virtual void Assign(MarshalByRefObject Source) => TPersistentHelper.Assign(this, Source);
		
		public virtual string GetNamePath() => TPersistentHelper.GetNamePath(this);
		
		public virtual IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(this);
		
		public void Free() => TObjectHelper.Free(this);
		
		[return: TAliasType(typeof(TClass))]
		public TClass ClassType() => TObjectHelper.ClassType(this);
		
		/// <summary>
		/// The static class-level helpers take an fr helper instance as Self and delegate to
		/// TObjectHelper.
		/// </summary>
		public static string ClassName(fr Self) => TObjectHelper.ClassName(Self);
		
		public static bool ClassNameIs(fr Self, [In] string Name) => TObjectHelper.ClassNameIs(Self, Name);
		
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(fr Self) => TObjectHelper.ClassParent(Self);
		
		public static Type ClassInfo(fr Self) => TObjectHelper.ClassInfo(Self);
		
		public static bool InheritsFrom(fr Self, __na21253d601aa31a4612b438b AClass) => TObjectHelper.InheritsFrom(Self, AClass);
		
		public static MemberInfo MethodAddress(fr Self, [In] string AName) => TObjectHelper.MethodAddress(Self, AName);
		
		public static string MethodName(fr Self, MemberInfo ACode) => TObjectHelper.MethodName(Self, ACode);
		
		public object FieldAddress([In] string AName) => TObjectHelper.FieldAddress(this, AName);
		
		public void Dispatch(ref object Message) => TObjectHelper.Dispatch(this, ref Message);
	}
}
