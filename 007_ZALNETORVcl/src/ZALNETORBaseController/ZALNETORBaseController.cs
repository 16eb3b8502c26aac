/*
 * Implements a change-notification hub. A TLMDBaseController keeps a list of TLMDChangeLink
 * objects. When its Change runs outside an update and outside loading, it calls base.Change and
 * then calls Change on each link that is still registered. Each link then invokes its one OnChange
 * handler with the controller as the sender. RegisterChanges writes the controller into the link's
 * Sender and UnRegisterChanges clears it. Disposing a link unregisters it, and disposing a
 * controller unregisters all of its links before it frees the list.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Variants;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORObject;
namespace ZALNETOR.Vcl.ZALNETORBaseController
{
	public class TLMDChangeLink : IDisposable
	{
		internal ZALNETOR.Vcl.ZALNETORBaseController.TLMDBaseController FSender;
		
		internal Borland.Vcl.Classes.TNotifyEvent FOnChange;
		
		protected internal bool Disposed_;
		
		/// <summary>
		/// Calling this twice does nothing the second time. UnRegisterChanges clears Sender, so a
		/// link the controller has already dropped skips the unregister step here.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				if (Sender != null)
					Sender.UnRegisterChanges(this);
				Disposed_ = true;
			}
		}
		
		public virtual void Change()
		{
			// The handler receives the controller, not the link, as its sender. With no handler
			// nothing happens, and with no controller attached the sender passed is null.
			if (get_OnChange() != null)
				get_OnChange()(Sender);
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnChange = Value;
		}
		
		[Browsable(false)]
		public event Borland.Vcl.Classes.TNotifyEvent OnChange
		{
			// The event holds only one handler. Adding replaces whatever handler was set, and
			// removing clears it only when the given delegate equals the current one.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnChange() == value)
					set_OnChange(null);
			}
		}
		
		[Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORBaseController.TLMDBaseController Sender
		{
			get
			{
				return FSender;
			}
			set
			{
				FSender = value;
			}
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		public Borland.Delphi.System.TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		public static string ClassName(TClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		public static bool ClassNameIs(TClass Self, string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		public static Borland.Delphi.System.TClass ClassParent(TClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		public static Type ClassInfo(TClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		public static bool InheritsFrom(TClass Self, Borland.Delphi.System.TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static System.Reflection.MemberInfo MethodAddress(TClass Self, string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static string MethodName(TClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public object FieldAddress(string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		static TLMDChangeLink()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseController.Unit).TypeHandle);
		}
	}

	public class TLMDBaseController : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// Holds the registered TLMDChangeLink objects in registration order. It is null after
		/// Dispose, and UnRegisterChanges checks for that.
		/// </summary>
		internal Borland.Vcl.Classes.TList FClients;
		
		protected internal bool Disposed_;
		
		protected internal override void Change()
		{
			// skipped while the component is loading
			if (!IsUpdating() && ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 1) == 0)
			{
				base.Change();
				// The clients are copied before the loop starts, so a client that registers or
				// unregisters from inside its own Change does not shift what the loop reads.
				// A link unregistered meanwhile is no longer told.
				object[] clients = new object[FClients.Count];
				for (int i = 0; i < clients.Length; i++)
					clients[i] = FClients[i];
				for (int i = 0; i < clients.Length; i++)
					if (FClients.IndexOf(clients[i]) >= 0)
						((TLMDChangeLink)clients[i]).Change();
			}
		}
		
		public TLMDBaseController(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			// Clears one bit of the inherited component style flags before the client list is
			// created.
			Borland.Vcl.Classes.TComponentHelper.set_FComponentStyle(this, Borland.Vcl.Classes.TComponentHelper.get_FComponentStyle(this) & unchecked((Borland.Vcl.Classes.TComponentStyle)~1));
			FClients = new Borland.Vcl.Classes.TList();
		}
		
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Links are removed from the end, so each UnRegisterChanges finds its target in
				// the last slot and clears that link's Sender. The loop ends once the list is
				// empty.
				while (FClients.Count > 0)
					UnRegisterChanges(FClients.Last() as TLMDChangeLink);
				object clients = FClients;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref clients);
				FClients = clients as Borland.Vcl.Classes.TList;
				FClients = null;
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public void RegisterChanges(TLMDChangeLink aValue)
		{
			// A null link is ignored. The same link can be added twice, and then it is told twice
			// per Change and needs two UnRegisterChanges calls.
			if (aValue != null)
			{
				aValue.Sender = this;
				FClients.Add(aValue);
			}
		}
		
		public void UnRegisterChanges(TLMDChangeLink aValue)
		{
			if (FClients != null)
			{
				int last = FClients.Count - 1;
				// Only the first matching entry is removed. A link that is not in the list leaves
				// both the list and its Sender unchanged.
				for (int i = 0; i <= last; i++)
				{
					if (object.Equals(FClients[i], aValue))
					{
						aValue.Sender = null;
						FClients.Delete(i);
						break;
					}
				}
			}
		}
		
		[SpecialName]
		[return: TLMDAboutVar]
		public string get_About()
		{
			return base.About;
		}
		
		[SpecialName]
		public void set_About([TLMDAboutVar] string Value)
		{
			base.About = Value;
		}
		
		public bool stored_About()
		{
			return base.stored_About();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
		{
			return base.get_OnChange();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.set_OnChange(Value);
		}
		
		/// <summary>
		/// Forces the unit class's static constructor to run before this type is used.
		/// </summary>
		static TLMDBaseController()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseController.Unit).TypeHandle);
		}
	}
}
