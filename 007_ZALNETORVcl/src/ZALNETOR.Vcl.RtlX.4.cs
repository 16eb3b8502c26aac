/*
 * Defines typed collections, task-dialog control classes, two exception types and class-reference
 * companions for several VCL-style components. Every class has a nested Meta class whose static
 * constructor first creates one shared Instance and then forces the outer class's static
 * constructor. Most of these Meta classes also record a parent metaclass, and each one offers a
 * factory that builds the outer type. The collections narrow the base GetItem and Add results to
 * their item types and copy their items into native buffers for Windows dialog calls. The progress
 * bar keeps its settings in fields and sends each change to its owning task dialog as a message;
 * InitControl resends all of them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;
using System.Security;
using System.Reflection;
using System.ComponentModel.Design;
using System.Resources;

using Microsoft.Win32;

using Borland.Vcl;

using Borland.Delphi;

using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {
	/// <summary>
	/// Typed collection of TLMDFavoritePlace items. It stores nothing of its own and only narrows
	/// the base TCollection results to the item type.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public class TLMDFavoritePlaces : Borland.Vcl.Classes.TCollection
	{
		/// <summary>
		/// Uses an "as" cast, so an item at Index that is not a TLMDFavoritePlace comes back as
		/// null instead of throwing. This method does no range check of its own.
		/// </summary>
		internal TLMDFavoritePlace GetItem(int Index)
		{
			TLMDFavoritePlace __result;
			__result = base.GetItem(Index) as TLMDFavoritePlace;
			return __result;
		}
		
		internal void SetItem(int Index, [System.Runtime.InteropServices.In] TLMDFavoritePlace Value)
		{
			base.SetItem(Index, Value);
		}
		
		/// <summary>
		/// The base Add creates the item from the item class given to the constructor. If that
		/// class does not derive from TLMDFavoritePlace, the cast yields null.
		/// </summary>
		public TLMDFavoritePlace Add()
		{
			TLMDFavoritePlace __result;
			__result = base.Add() as TLMDFavoritePlace;
			return __result;
		}
		
		/// <summary>
		/// Registered under the name Items and hidden from the property browser. Reads go through
		/// GetItem, so they return null for a mismatched item in the same way.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Items")]
		[System.ComponentModel.Browsable(false)]
		public TLMDFavoritePlace this[int Index]
		{
			get
			{
				TLMDFavoritePlace __result;
				__result = GetItem(Index);
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetItem(Index, value);
			}
		}
		
		/// <summary>
		/// Forces the ZALNETORVistaDialogs unit's static constructor to run before this class is
		/// first used, so the unit's initialization always comes first.
		/// </summary>
		static TLMDFavoritePlaces()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORVistaDialogs).TypeHandle);
		}
		
		/// <summary>
		/// ItemClass decides the type that Add creates. Passing a class that is not a
		/// TLMDFavoritePlace makes Add, GetItem and the indexer all return null.
		/// </summary>
		public TLMDFavoritePlaces([Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582))] Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass) : base(ItemClass)
		{
		}
		
		/// <summary>
		/// Class-reference companion for the collection. One shared Instance describes the type and
		/// builds new collections through the __n44d8890f883820620ec58307 factory.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDFavoritePlaces : Borland.Vcl.Classes.TCollection.__n9b6f30f05d18bef4c68d63d9
		{
			public static MetaTLMDFavoritePlaces Instance;
			
			public MetaTLMDFavoritePlaces()
			{
				// FInstanceTypeHandle ties this metaclass to the collection type. FClassParent
				// links it to the base TCollection metaclass through that class's static field.
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDFavoritePlaces).TypeHandle;
				this.FClassParent = Borland.Vcl.Classes.TCollection.__n9b6f30f05d18bef4c68d63d9.__nb235c1e93c71e7796b98d39c;
			}
			
			/// <summary>
			/// Instance is assigned first. The collection's static constructor is forced next, and
			/// that in turn forces the unit's static constructor.
			/// </summary>
			static MetaTLMDFavoritePlaces()
			{
				ZALNETOR.Vcl.TLMDFavoritePlaces.MetaTLMDFavoritePlaces.Instance = new ZALNETOR.Vcl.TLMDFavoritePlaces.MetaTLMDFavoritePlaces();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDFavoritePlaces).TypeHandle);
			}
			
			/// <summary>
			/// Returns the new collection typed as object, so callers cast it back to
			/// TLMDFavoritePlaces.
			/// </summary>
			public virtual System.Object __n44d8890f883820620ec58307([Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582))] Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDFavoritePlaces(ItemClass);
				return __result;
			}
		}
		
	}
	
	/// <summary>
	/// Same typed-collection pattern for file-type entries. It adds two ways to export the list: a
	/// native array of filter specs and a single pipe-separated filter string.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public class TLMDFileTypeItems : Borland.Vcl.Classes.TCollection
	{
		internal TLMDFileTypeItem GetItem(int Index)
		{
			TLMDFileTypeItem __result;
			__result = base.GetItem(Index) as TLMDFileTypeItem;
			return __result;
		}
		
		internal void SetItem(int Index, [System.Runtime.InteropServices.In] TLMDFileTypeItem Value)
		{
			base.SetItem(Index, Value);
		}
		
		public TLMDFileTypeItem Add()
		{
			TLMDFileTypeItem __result;
			__result = base.Add() as TLMDFileTypeItem;
			return __result;
		}
		
		/// <summary>
		/// Builds one _COMDLG_FILTERSPEC per item, in collection order, from each item's
		/// FDisplayName and FFileMask fields. ArrayToNativeBuf then turns the array into an
		/// unmanaged pointer. Any exception during the copy or the conversion is caught and
		/// reported as IntPtr.Zero, so callers must treat zero as failure. An empty collection
		/// still makes the call, with a zero-length array.
		/// </summary>
		public System.IntPtr GetNativeBuffer()
		{
			System.IntPtr Result;
			_COMDLG_FILTERSPEC[] Items;
			int I;
			int Size;
			Size = Count;
			Items = (_COMDLG_FILTERSPEC[])System.Array.CreateInstance(typeof(_COMDLG_FILTERSPEC), Size);
			try
			{
				int _I_ = 0;
				I = Count - 1;
				if (_I_ <= I)
				{
					var _Cond_ = I + 1;
					do
					{
						// this[_I_] uses the typed indexer. An item of another type gives null
						// here, the field access throws, and the catch turns that into
						// IntPtr.Zero.
						Items[_I_].pszName = this[_I_].FDisplayName;
						Items[_I_].pszSpec = this[_I_].FFileMask;
						_I_ = _I_ + 1;
					} while (_I_ != _Cond_);
				}
				Result = Borland.Vcl.WinUtils.Unit.ArrayToNativeBuf(Items , System.IntPtr.Zero);
			}
			catch (System.Exception)
			{
				Result = System.IntPtr.Zero;
			}
			return Result;
		}
		
		/// <summary>
		/// Joins every item as DisplayName|FileMask and puts the same "|" between items, giving the
		/// single-string filter form. For items ("Text", "*.txt") and ("All", "*.*") the result is
		/// "Text|*.txt|All|*.*". An empty collection returns "". Unlike GetNativeBuffer, it reads
		/// the properties rather than the fields and catches nothing.
		/// </summary>
		public string GetOldFilter()
		{
			string Result;
			int I;
			string FilterSepChar;
			Result = "";
			FilterSepChar = "|";
			int _I_ = 0;
			I = Count - 1;
			if (_I_ <= I)
			{
				var _Cond_ = I + 1;
				do
				{
					// After the first item, Result holds at least "|" even when both parts are
					// empty. Every later item therefore gets a leading separator, and the name and
					// mask pairs stay in step.
					if (Result != "")
						Result = Result + FilterSepChar;
					Result = Result + this[_I_].DisplayName + "|" + this[_I_].FileMask;
					_I_ = _I_ + 1;
				} while (_I_ != _Cond_);
			}
			return Result;
		}
		
		/// <summary>
		/// Hidden from the property browser. It reads and writes through GetItem and SetItem, so a
		/// mismatched item reads as null.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Items")]
		[System.ComponentModel.Browsable(false)]
		public TLMDFileTypeItem this[int Index]
		{
			get
			{
				TLMDFileTypeItem __result;
				__result = GetItem(Index);
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetItem(Index, value);
			}
		}
		
		/// <summary>
		/// Same unit-first initialization as TLMDFavoritePlaces, for the ZALNETORVistaDialogs unit.
		/// </summary>
		static TLMDFileTypeItems()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORVistaDialogs).TypeHandle);
		}
		
		/// <summary>
		/// ItemClass should produce TLMDFileTypeItem instances. Otherwise the typed accessors
		/// return null, GetNativeBuffer returns IntPtr.Zero and GetOldFilter throws on the first
		/// item.
		/// </summary>
		public TLMDFileTypeItems([Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582))] Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass) : base(ItemClass)
		{
		}
		
		/// <summary>
		/// Metaclass for the file-type collection. It follows the same Instance, type-handle and
		/// parent layout as MetaTLMDFavoritePlaces.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDFileTypeItems : Borland.Vcl.Classes.TCollection.__n9b6f30f05d18bef4c68d63d9
		{
			public static MetaTLMDFileTypeItems Instance;
			
			public MetaTLMDFileTypeItems()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDFileTypeItems).TypeHandle;
				this.FClassParent = Borland.Vcl.Classes.TCollection.__n9b6f30f05d18bef4c68d63d9.__nb235c1e93c71e7796b98d39c;
			}
			
			static MetaTLMDFileTypeItems()
			{
				ZALNETOR.Vcl.TLMDFileTypeItems.MetaTLMDFileTypeItems.Instance = new ZALNETOR.Vcl.TLMDFileTypeItems.MetaTLMDFileTypeItems();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDFileTypeItems).TypeHandle);
			}
			
			/// <summary>
			/// Factory that builds a TLMDFileTypeItems with the given item class and returns it as
			/// object.
			/// </summary>
			public virtual System.Object __n44d8890f883820620ec58307([Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582))] Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDFileTypeItems(ItemClass);
				return __result;
			}
		}
		
	}
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public abstract partial class TLMDTaskDlgControl : System.MarshalByRefObject, Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e
	{
		/// <summary>
		/// TPersistentHelper.Create(this) runs before FOwner is stored. FOwner is the dialog that
		/// the progress bar subclass sends its messages through, so a null AOwner fails only later,
		/// at the first setter or InitControl call.
		/// </summary>
		public TLMDTaskDlgControl(TLMDTaskDialog AOwner)
		{
			Borland.Vcl.Classes.TPersistentHelper.Create(this);
			this.FOwner = AOwner;
		}
		
		/// <summary>
		/// The protected virtual members and the explicit interface members come in pairs. The
		/// interface versions only forward to the virtual ones, so a subclass override is what a
		/// caller through the interface reaches.
		/// </summary>
		protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
		{
			Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest);
		}
		
		void Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e.AssignTo(System.MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}
		
		protected internal virtual void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			Borland.Vcl.Classes.TPersistentHelper.DefineProperties(this, Filer);
		}
		
		void Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e.DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			this.DefineProperties(Filer);
		}
		
		/// <summary>
		/// Returns whatever TPersistentHelper reports for this object. FOwner is not returned here
		/// directly.
		/// </summary>
		protected internal virtual System.MarshalByRefObject GetOwner()
		{
			System.MarshalByRefObject Result;
			Result = Borland.Vcl.Classes.TPersistentHelper.GetOwner(this);
			return Result;
		}
		
		System.MarshalByRefObject Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e.GetOwner()
		{
			System.MarshalByRefObject __result = default(System.MarshalByRefObject);
			__result = this.GetOwner();
			return __result;
		}
		
		/// <summary>
		/// The default assignment goes to TPersistentHelper. TLMDTaskProgressBar overrides this to
		/// copy its own settings and falls back here for other source types.
		/// </summary>
		public virtual void Assign(System.MarshalByRefObject Source)
		{
			Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source);
		}
		
		public virtual string GetNamePath()
		{
			string Result;
			Result = Borland.Vcl.Classes.TPersistentHelper.GetNamePath((System.MarshalByRefObject)this);
			return Result;
		}
		
		public virtual Borland.Vcl.Classes.IDesignerNotify GetRootDesigner()
		{
			Borland.Vcl.Classes.IDesignerNotify Result;
			Result = Borland.Vcl.Classes.TPersistentHelper.GetRootDesigner(this);
			return Result;
		}
		
		/// <summary>
		/// Routes freeing through TObjectHelper, in the same way as the other TObject-style members
		/// below.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}
		
		[return:Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.__na21253d601aa31a4612b438b))]
		public Borland.Delphi.System.__na21253d601aa31a4612b438b ClassType()
		{
			Borland.Delphi.System.__na21253d601aa31a4612b438b __result = default(Borland.Delphi.System.__na21253d601aa31a4612b438b);
			__result = Borland.Delphi.System.TObjectHelper.ClassType(this);
			return __result;
		}
		
		/// <summary>
		/// The static class methods take the metaclass as Self and cast it to the base metaclass
		/// type before calling TObjectHelper. This lets any subclass's Meta instance be passed in.
		/// </summary>
		[Borland.Delphi.System.TMethod(4)]
		public static string ClassName(TLMDTaskDlgControl.MetaTLMDTaskDlgControl Self)
		{
			string Result;
			Result = Borland.Delphi.System.TObjectHelper.ClassName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
			return Result;
		}
		
		[Borland.Delphi.System.TMethod(4)]
		public static bool ClassNameIs(TLMDTaskDlgControl.MetaTLMDTaskDlgControl Self, [System.Runtime.InteropServices.In] string Name)
		{
			bool Result;
			Result = Borland.Delphi.System.TObjectHelper.ClassNameIs((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Name);
			return Result;
		}
		
		[Borland.Delphi.System.TMethod(4)]
		[return:Borland.Delphi.System.TAliasType(typeof(Borland.Delphi.System.__na21253d601aa31a4612b438b))]
		public static Borland.Delphi.System.__na21253d601aa31a4612b438b ClassParent(TLMDTaskDlgControl.MetaTLMDTaskDlgControl Self)
		{
			Borland.Delphi.System.__na21253d601aa31a4612b438b Result = default(Borland.Delphi.System.__na21253d601aa31a4612b438b);
			Result = Borland.Delphi.System.TObjectHelper.ClassParent((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
			return Result;
		}
		
		[Borland.Delphi.System.TMethod(4)]
		public static System.Type ClassInfo(TLMDTaskDlgControl.MetaTLMDTaskDlgControl Self)
		{
			System.Type Result;
			Result = Borland.Delphi.System.TObjectHelper.ClassInfo((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
			return Result;
		}
		
		[Borland.Delphi.System.TMethod(4)]
		public static bool InheritsFrom(TLMDTaskDlgControl.MetaTLMDTaskDlgControl Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			bool Result;
			Result = Borland.Delphi.System.TObjectHelper.InheritsFrom((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AClass);
			return Result;
		}
		
		[Borland.Delphi.System.TMethod(4)]
		public static System.Reflection.MemberInfo MethodAddress(TLMDTaskDlgControl.MetaTLMDTaskDlgControl Self, [System.Runtime.InteropServices.In] string AName)
		{
			System.Reflection.MemberInfo Result;
			Result = Borland.Delphi.System.TObjectHelper.MethodAddress((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AName);
			return Result;
		}
		
		[Borland.Delphi.System.TMethod(4)]
		public static string MethodName(TLMDTaskDlgControl.MetaTLMDTaskDlgControl Self, System.Reflection.MemberInfo ACode)
		{
			string Result;
			Result = Borland.Delphi.System.TObjectHelper.MethodName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, ACode);
			return Result;
		}
		
		/// <summary>
		/// Looks up a field by name on this instance through TObjectHelper.
		/// </summary>
		public object FieldAddress([System.Runtime.InteropServices.In] string AName)
		{
			object Result;
			Result = Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
			return Result;
		}
		
		/// <summary>
		/// Message is passed by ref, so the helper can replace the object the caller holds.
		/// </summary>
		public void Dispatch(ref System.Object Message)
		{
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
		
		/// <summary>
		/// Forces the ZALNETORTaskDlg unit's static constructor before this class or any subclass
		/// is first used.
		/// </summary>
		static TLMDTaskDlgControl()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDlg).TypeHandle);
		}
		
		/// <summary>
		/// Unlike the subclasses' metaclasses, this one sets no FClassParent.
		/// MetaTLMDTaskProgressBar points its own parent at this class's Instance.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDTaskDlgControl : Borland.Delphi.System.__na21253d601aa31a4612b438b
		{
			public static MetaTLMDTaskDlgControl Instance;
			
			public MetaTLMDTaskDlgControl()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDTaskDlgControl).TypeHandle;
			}
			
			static MetaTLMDTaskDlgControl()
			{
				ZALNETOR.Vcl.TLMDTaskDlgControl.MetaTLMDTaskDlgControl.Instance = new ZALNETOR.Vcl.TLMDTaskDlgControl.MetaTLMDTaskDlgControl();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDTaskDlgControl).TypeHandle);
			}
			
			/// <summary>
			/// Returns null because the class is abstract. A concrete subclass's metaclass
			/// overrides this factory to build a real instance, as MetaTLMDTaskProgressBar does.
			/// </summary>
			public virtual System.Object __n44d8890f883820620ec58307(TLMDTaskDialog AOwner)
			{
				System.Object __result;
				__result = null;
				return __result;
			}
		}
	}
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public partial class TLMDTaskProgressBar : TLMDTaskDlgControl
	{
		/// <summary>
		/// Task-dialog messages used by the progress bar. Every setter sends one of them through
		/// the owner's SendMessageToDialog, and the two marquee setters share
		/// TDM_SET_PROGRESS_BAR_MARQUEE.
		/// </summary>
		private const uint TDM_SET_PROGRESS_BAR_STATE = 1128;
		private const uint TDM_SET_PROGRESS_BAR_RANGE = 1129;
		private const uint TDM_SET_PROGRESS_BAR_POS = 1130;
		private const uint TDM_SET_PROGRESS_BAR_MARQUEE = 1131;
		
		/// <summary>
		/// Assigning the current value sends nothing. Min and Max travel together in one lParam,
		/// with Min in the low word and Max in the high word. The ushort casts cut each to 16 bits,
		/// so a Max of 70000 reaches the dialog as 4464 and a Min of -1 as 65535.
		/// </summary>
		internal void SetMax([System.Runtime.InteropServices.In] int Value)
		{
			if (FMax != Value)
			{
				FMax = Value;
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_RANGE, System.IntPtr.Zero, Borland.Vcl.Units.Windows.MakeLParam((ushort) FMin, (ushort) FMax));
			}
		}
		
		/// <summary>
		/// Sends the whole range each time. Setting Min to 10 and then Max to 200 from the defaults
		/// sends (10, 100) followed by (10, 200). Nothing here checks that Min stays at or below
		/// Max.
		/// </summary>
		internal void SetMin([System.Runtime.InteropServices.In] int Value)
		{
			if (FMin != Value)
			{
				FMin = Value;
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_RANGE, System.IntPtr.Zero, Borland.Vcl.Units.Windows.MakeLParam((ushort) FMin, (ushort) FMax));
			}
		}
		
		/// <summary>
		/// Position goes in wParam as the full int and is not cut to 16 bits, unlike the range.
		/// </summary>
		internal void SetPosition([System.Runtime.InteropServices.In] int Value)
		{
			if (FPosition != Value)
			{
				FPosition = Value;
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_POS, (System.IntPtr) Value, System.IntPtr.Zero);
			}
		}
		
		internal void SetState([System.Runtime.InteropServices.In] TLMDTaskDlgProgressState Value)
		{
			if (FState != Value)
			{
				// The incoming value is kept in FState as given, so State reads back what was
				// assigned; the dialog is sent it one up (PBST_NORMAL, PBST_ERROR, PBST_PAUSED).
				FState = Value;
				// The byte cast and the plus one come from the enum's order. The first state sends
				// 1, the second 2 and the third 3.
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_STATE, (System.IntPtr) ((int) (byte) FState + 1), System.IntPtr.Zero);
			}
		}
		
		/// <summary>
		/// Sends the on/off flag in wParam together with the current speed in lParam. Turning the
		/// marquee on therefore uses whatever MarqueSpeed holds, which is 0 if it was never set.
		/// </summary>
		internal void SetMarquee([System.Runtime.InteropServices.In] bool Value)
		{
			if (FMarquee != Value)
			{
				FMarquee = Value;
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_MARQUEE, (System.IntPtr) (FMarquee ? 1 : 0), (System.IntPtr) FMarqueeSpeed);
			}
		}
		
		/// <summary>
		/// Changing the speed resends the marquee message with the current flag. With Marquee
		/// false, this still sends 0 in wParam along with the new speed.
		/// </summary>
		internal void SetMarqueeSpeed([System.Runtime.InteropServices.In] int Value)
		{
			if (FMarqueeSpeed != Value)
			{
				FMarqueeSpeed = Value;
				FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_MARQUEE, (System.IntPtr) (FMarquee ? 1 : 0), (System.IntPtr) FMarqueeSpeed);
			}
		}
		
		/// <summary>
		/// Resends every setting from the fields, whether or not it changed, in the order marquee,
		/// range, position, state. The setters only send on change, so this is the one path that
		/// delivers values still at their defaults, such as Min 0 and Max 100.
		/// </summary>
		protected internal override void InitControl()
		{
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_MARQUEE, (System.IntPtr) (FMarquee ? 1 : 0), (System.IntPtr) FMarqueeSpeed);
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_RANGE, System.IntPtr.Zero, Borland.Vcl.Units.Windows.MakeLParam((ushort) FMin, (ushort) FMax));
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_POS, (System.IntPtr) FPosition, System.IntPtr.Zero);
			FOwner.SendMessageToDialog(TDM_SET_PROGRESS_BAR_STATE, (System.IntPtr) ((int) (byte) FState + 1), System.IntPtr.Zero);
		}
		
		/// <summary>
		/// Assigns the fields directly instead of through the properties, so nothing is sent to the
		/// owner during construction. FMarqueeSpeed keeps its default of 0.
		/// </summary>
		public TLMDTaskProgressBar(TLMDTaskDialog AOwner) : base(AOwner)
		{
			FMin = 0;
			FMax = 100;
			FState = TLMDTaskDlgProgressState.tdpsNormal;
			FPosition = 0;
			FMarquee = false;
		}
		
		/// <summary>
		/// Copies through the public properties, so each value that differs is sent to this bar's
		/// own owner as it is set, and equal values send nothing. Any other Source type goes to the
		/// base TPersistentHelper assignment.
		/// </summary>
		public override void Assign(System.MarshalByRefObject Source)
		{
			if (Source is TLMDTaskProgressBar)
			{
				var Prog = (TLMDTaskProgressBar) Source;
				Min = Prog.Min;
				Max = Prog.Max;
				Position = Prog.Position;
				State = Prog.State;
				Marquee = Prog.Marquee;
				MarqueSpeed = Prog.MarqueSpeed;
			}
			else
				base.Assign(Source);
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool Marquee
		{
			get
			{
				bool __result;
				__result = FMarquee;
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetMarquee(value);
			}
		}
		
		/// <summary>
		/// The public name is MarqueSpeed, while the field and setter behind it are FMarqueeSpeed
		/// and SetMarqueeSpeed. Assign copies it under this name.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		public int MarqueSpeed
		{
			get
			{
				int __result;
				__result = FMarqueeSpeed;
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetMarqueeSpeed(value);
			}
		}
		
		/// <summary>
		/// The declared default is a short zero. The constructor sets tdpsNormal, and the setter
		/// stores the value as given.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public TLMDTaskDlgProgressState State
		{
			get
			{
				TLMDTaskDlgProgressState __result;
				__result = FState;
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetState(value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int Min
		{
			get
			{
				int __result;
				__result = FMin;
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetMin(value);
			}
		}
		
		/// <summary>
		/// The declared default of 100 matches the FMax value set by the constructor.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(100)]
		public int Max
		{
			get
			{
				int __result;
				__result = FMax;
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetMax(value);
			}
		}
		
		/// <summary>
		/// The declared default of 0 matches the constructor's FPosition.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int Position
		{
			get
			{
				int __result;
				__result = FPosition;
				return __result;
			}
			[param:System.Runtime.InteropServices.In]
			set
			{
				SetPosition(value);
			}
		}
		
		/// <summary>
		/// Forces the ZALNETORTaskDlg unit's initialization first, in the same way as the base
		/// control.
		/// </summary>
		static TLMDTaskProgressBar()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDlg).TypeHandle);
		}
		
		/// <summary>
		/// FClassParent points at the base control's Instance. Reading
		/// MetaTLMDTaskDlgControl.Instance here runs that class's static constructor first if it
		/// has not yet run.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaTLMDTaskProgressBar : TLMDTaskDlgControl.MetaTLMDTaskDlgControl
		{
			new public static MetaTLMDTaskProgressBar Instance;
			
			public MetaTLMDTaskProgressBar()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDTaskProgressBar).TypeHandle;
				this.FClassParent = TLMDTaskDlgControl.MetaTLMDTaskDlgControl.Instance;
			}
			
			static MetaTLMDTaskProgressBar()
			{
				ZALNETOR.Vcl.TLMDTaskProgressBar.MetaTLMDTaskProgressBar.Instance = new ZALNETOR.Vcl.TLMDTaskProgressBar.MetaTLMDTaskProgressBar();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDTaskProgressBar).TypeHandle);
			}
			
			/// <summary>
			/// Overrides the base factory, which returns null, and builds a bar owned by the given
			/// dialog.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307(TLMDTaskDialog AOwner)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDTaskProgressBar(AOwner);
				return __result;
			}
		}
		
	}
	
	/// <summary>
	/// Owned collection of task-dialog buttons whose owner is expected to be the TLMDTaskDialog. It
	/// converts its items into a native TASKDIALOG_BUTTON array.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public class TLMDTaskDlgButtons : Borland.Vcl.Classes.TOwnedCollection
	{
		/// <summary>
		/// GetOwner's result is cast with "as", so an owner that is not a TLMDTaskDialog yields
		/// null instead of an exception. The TaskDialog property returns this value.
		/// </summary>
		internal TLMDTaskDialog IntGetOwner()
		{
			TLMDTaskDialog __result;
			__result = GetOwner() as TLMDTaskDialog;
			return __result;
		}
		
		/// <summary>
		/// Reads through get_Items with an "as" cast, so an item of another type comes back as
		/// null.
		/// </summary>
		internal TLMDTaskDlgBaseButton GetButton(int Index)
		{
			TLMDTaskDlgBaseButton __result;
			__result = base.get_Items(Index) as TLMDTaskDlgBaseButton;
			return __result;
		}
		
		protected internal TLMDTaskDialog TaskDialog
		{
			get
			{
				TLMDTaskDialog __result;
				__result = IntGetOwner();
				return __result;
			}
		}
		
		/// <summary>
		/// Fills one TASKDIALOG_BUTTON per item with its ButtonId and a UTF-16 copy of its Caption
		/// made by StringToHGlobalUni. ArrayToNativeBuf then converts the array. Every item must be
		/// a TLMDTaskDlgBaseButton, because a null from the cast throws. Nothing is caught here, so
		/// any failure reaches the caller. Each caption pointer is its own HGlobal allocation.
		/// </summary>
		protected internal System.IntPtr GetNativeArray()
		{
			System.IntPtr Result;
			ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] Items;
			int I;
			int Size;
			Size = Count;
			Items = (ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[])System.Array.CreateInstance(typeof(ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON), Size);
			int _I_ = 0;
			I = Count - 1;
			if (_I_ <= I)
			{
				var _Cond_ = I + 1;
				do
				{
					Items[_I_].nButtonID = (this.get_Items(_I_) as TLMDTaskDlgBaseButton).ButtonId;
					Items[_I_].pszButtonText = System.Runtime.InteropServices.Marshal.StringToHGlobalUni((this.get_Items(_I_) as TLMDTaskDlgBaseButton).Caption);
					_I_ = _I_ + 1;
				} while (_I_ != _Cond_);
			}
			Result = Borland.Vcl.WinUtils.Unit.ArrayToNativeBuf(Items , System.IntPtr.Zero);
			return Result;
		}
		
		/// <summary>
		/// Counterpart for a pointer returned from GetNativeArray. It releases that block with
		/// FreeHGlobal and does nothing for IntPtr.Zero.
		/// </summary>
		protected internal void FreeNativeArray(System.IntPtr AArray)
		{
			if (AArray != System.IntPtr.Zero)
				System.Runtime.InteropServices.Marshal.FreeHGlobal(AArray);
		}
		
		/// <summary>
		/// Read-only indexer registered under the name Buttons. Unlike the Items indexers of the
		/// other collections, it has no setter.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Buttons")]
		[System.ComponentModel.Browsable(false)]
		public TLMDTaskDlgBaseButton this[int Index]
		{
			get
			{
				TLMDTaskDlgBaseButton __result;
				__result = GetButton(Index);
				return __result;
			}
		}
		
		static TLMDTaskDlgButtons()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDlg).TypeHandle);
		}
		
		/// <summary>
		/// AOwner is what the owned collection reports as its owner. It must be the TLMDTaskDialog
		/// for TaskDialog to return non-null.
		/// </summary>
		public TLMDTaskDlgButtons(System.MarshalByRefObject AOwner, [Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582))] Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass) : base(AOwner, ItemClass)
		{
		}
		
		/// <summary>
		/// Metaclass for the button collection. Its parent is the TOwnedCollection metaclass,
		/// reached through that class's static field.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDTaskDlgButtons : Borland.Vcl.Classes.TOwnedCollection.__n8a68af197ef94bce945cea73
		{
			public static MetaTLMDTaskDlgButtons Instance;
			
			public MetaTLMDTaskDlgButtons()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDTaskDlgButtons).TypeHandle;
				this.FClassParent = Borland.Vcl.Classes.TOwnedCollection.__n8a68af197ef94bce945cea73.__nb235c1e93c71e7796b98d39c;
			}
			
			static MetaTLMDTaskDlgButtons()
			{
				ZALNETOR.Vcl.TLMDTaskDlgButtons.MetaTLMDTaskDlgButtons.Instance = new ZALNETOR.Vcl.TLMDTaskDlgButtons.MetaTLMDTaskDlgButtons();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDTaskDlgButtons).TypeHandle);
			}
			
			/// <summary>
			/// Factory that passes both the owner and the item class through to the collection
			/// constructor.
			/// </summary>
			public virtual System.Object __n44d8890f883820620ec58307(System.MarshalByRefObject AOwner, [Borland.Delphi.System.TAliasType(typeof(Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582))] Borland.Vcl.Classes.TCollectionItem.__n60825413b35711fca7359582 ItemClass)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDTaskDlgButtons(AOwner, ItemClass);
				return __result;
			}
		}
		
	}
	
	/// <summary>
	/// Exception type with the three usual constructors, each matched by a factory overload on its
	/// metaclass.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBmp")]
	public class ELMDWrongPixelFormat : System.Exception
	{
		public ELMDWrongPixelFormat()
		{
		}

		public ELMDWrongPixelFormat(string message) : base(message)
		{
		}

		public ELMDWrongPixelFormat(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		
		/// <summary>
		/// Sets no FClassParent, so it only records the exception's type handle.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaELMDWrongPixelFormat : Borland.Delphi.System.__na21253d601aa31a4612b438b
		{
			public static MetaELMDWrongPixelFormat Instance;
			
			public MetaELMDWrongPixelFormat()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.ELMDWrongPixelFormat).TypeHandle;
			}
			
			static MetaELMDWrongPixelFormat()
			{
				ZALNETOR.Vcl.ELMDWrongPixelFormat.MetaELMDWrongPixelFormat.Instance = new ZALNETOR.Vcl.ELMDWrongPixelFormat.MetaELMDWrongPixelFormat();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ELMDWrongPixelFormat).TypeHandle);
			}
			
			/// <summary>
			/// The three factory overloads map one to one onto the three constructors.
			/// </summary>
			public virtual System.Object __n44d8890f883820620ec58307()
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.ELMDWrongPixelFormat();
				return __result;
			}
			
			public virtual System.Object __n44d8890f883820620ec58307(string message)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.ELMDWrongPixelFormat(message);
				return __result;
			}
			
			public virtual System.Object __n44d8890f883820620ec58307(string message, System.Exception innerException)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.ELMDWrongPixelFormat(message, innerException);
				return __result;
			}
		}
		
	}
	
	/// <summary>
	/// Exception type with the same three constructors as ELMDWrongPixelFormat, each matched by a
	/// metaclass factory.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBmp")]
	public class ELMDWrongBmpSize : System.Exception
	{
		public ELMDWrongBmpSize()
		{
		}

		public ELMDWrongBmpSize(string message) : base(message)
		{
		}

		public ELMDWrongBmpSize(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		
		/// <summary>
		/// Sets no FClassParent, so it only records the exception's type handle.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaELMDWrongBmpSize : Borland.Delphi.System.__na21253d601aa31a4612b438b
		{
			public static MetaELMDWrongBmpSize Instance;
			
			public MetaELMDWrongBmpSize()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.ELMDWrongBmpSize).TypeHandle;
			}
			
			static MetaELMDWrongBmpSize()
			{
				ZALNETOR.Vcl.ELMDWrongBmpSize.MetaELMDWrongBmpSize.Instance = new ZALNETOR.Vcl.ELMDWrongBmpSize.MetaELMDWrongBmpSize();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ELMDWrongBmpSize).TypeHandle);
			}
			
			/// <summary>
			/// The three factory overloads map one to one onto the three constructors.
			/// </summary>
			public virtual System.Object __n44d8890f883820620ec58307()
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.ELMDWrongBmpSize();
				return __result;
			}
			
			public virtual System.Object __n44d8890f883820620ec58307(string message)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.ELMDWrongBmpSize(message);
				return __result;
			}
			
			public virtual System.Object __n44d8890f883820620ec58307(string message, System.Exception innerException)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.ELMDWrongBmpSize(message, innerException);
				return __result;
			}
		}
		
	}
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETOR3DCaption")]
	public partial class TLMD3DCaption : TLMDObject
	{
		/// <summary>
		/// Parent is the TLMDObject metaclass. The factory overrides the base one and declares null
		/// as the default Owner for callers that honor the attribute.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMD3DCaption : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public static MetaTLMD3DCaption Instance;
			
			public MetaTLMD3DCaption()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMD3DCaption).TypeHandle;
				this.FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}
			
			static MetaTLMD3DCaption()
			{
				ZALNETOR.Vcl.TLMD3DCaption.MetaTLMD3DCaption.Instance = new ZALNETOR.Vcl.TLMD3DCaption.MetaTLMD3DCaption();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMD3DCaption).TypeHandle);
			}
			
			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(null)] System.MarshalByRefObject Owner)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMD3DCaption(Owner);
				return __result;
			}
		}
		
	}
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDFXCaption")]
	public partial class TLMDFxCaption : TLMD3DCaption
	{
		/// <summary>
		/// Chains to MetaTLMD3DCaption.Instance, so the recorded class parent follows the C# base
		/// class TLMD3DCaption.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDFxCaption : TLMD3DCaption.MetaTLMD3DCaption
		{
			new public static MetaTLMDFxCaption Instance;
			
			public MetaTLMDFxCaption()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDFxCaption).TypeHandle;
				this.FClassParent = TLMD3DCaption.MetaTLMD3DCaption.Instance;
			}
			
			static MetaTLMDFxCaption()
			{
				ZALNETOR.Vcl.TLMDFxCaption.MetaTLMDFxCaption.Instance = new ZALNETOR.Vcl.TLMDFxCaption.MetaTLMDFxCaption();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDFxCaption).TypeHandle);
			}
			
			/// <summary>
			/// Overrides the TLMD3DCaption factory so that the same call yields the derived caption
			/// type.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(null)] System.MarshalByRefObject AOwner)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDFxCaption(AOwner);
				return __result;
			}
		}
		
	}
	
	/// <summary>
	/// The class has no members besides its metaclass. The factory uses its parameterless
	/// constructor.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonBase")]
	public class TLMDButtonFace
	{
		/// <summary>
		/// Derives from the root metaclass type and sets no FClassParent.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDButtonFace : Borland.Delphi.System.__na21253d601aa31a4612b438b
		{
			public static MetaTLMDButtonFace Instance;
			
			public MetaTLMDButtonFace()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDButtonFace).TypeHandle;
			}
			
			static MetaTLMDButtonFace()
			{
				ZALNETOR.Vcl.TLMDButtonFace.MetaTLMDButtonFace.Instance = new ZALNETOR.Vcl.TLMDButtonFace.MetaTLMDButtonFace();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDButtonFace).TypeHandle);
			}
			
			public virtual System.Object __n44d8890f883820620ec58307()
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDButtonFace();
				return __result;
			}
		}
		
	}
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGlyphTextLayout")]
	public partial class TLMDGlyphTextLayout : TLMDObject
	{
		/// <summary>
		/// Parent is the TLMDObject metaclass, in the same way as MetaTLMD3DCaption.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDGlyphTextLayout : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public static MetaTLMDGlyphTextLayout Instance;
			
			public MetaTLMDGlyphTextLayout()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDGlyphTextLayout).TypeHandle;
				this.FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}
			
			static MetaTLMDGlyphTextLayout()
			{
				ZALNETOR.Vcl.TLMDGlyphTextLayout.MetaTLMDGlyphTextLayout.Instance = new ZALNETOR.Vcl.TLMDGlyphTextLayout.MetaTLMDGlyphTextLayout();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDGlyphTextLayout).TypeHandle);
			}
			
			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(null)] System.MarshalByRefObject Owner)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDGlyphTextLayout(Owner);
				return __result;
			}
		}
		
	}
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonLayout")]
	public partial class TLMDButtonLayout : TLMDGlyphTextLayout
	{
		/// <summary>
		/// Chains to MetaTLMDGlyphTextLayout.Instance, matching the C# base class.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDButtonLayout : TLMDGlyphTextLayout.MetaTLMDGlyphTextLayout
		{
			new public static MetaTLMDButtonLayout Instance;
			
			public MetaTLMDButtonLayout()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDButtonLayout).TypeHandle;
				this.FClassParent = TLMDGlyphTextLayout.MetaTLMDGlyphTextLayout.Instance;
			}
			
			static MetaTLMDButtonLayout()
			{
				ZALNETOR.Vcl.TLMDButtonLayout.MetaTLMDButtonLayout.Instance = new ZALNETOR.Vcl.TLMDButtonLayout.MetaTLMDButtonLayout();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDButtonLayout).TypeHandle);
			}
			
			/// <summary>
			/// Overrides the layout factory so that the derived button layout is built instead.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(null)] System.MarshalByRefObject AOwner)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDButtonLayout(AOwner);
				return __result;
			}
		}
		
	}
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGradient")]
	public partial class TLMDGradient : TLMDObject, System.IDisposable
	{
		/// <summary>
		/// TLMDGradient also implements IDisposable. The factory only constructs, so the caller
		/// must dispose the returned object.
		/// </summary>
		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLMDGradient : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public static MetaTLMDGradient Instance;
			
			public MetaTLMDGradient()
			{
				this.FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDGradient).TypeHandle;
				this.FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}
			
			static MetaTLMDGradient()
			{
				ZALNETOR.Vcl.TLMDGradient.MetaTLMDGradient.Instance = new ZALNETOR.Vcl.TLMDGradient.MetaTLMDGradient();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDGradient).TypeHandle);
			}
			
			public override System.Object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(null)] System.MarshalByRefObject Owner)
			{
				System.Object __result;
				__result = new ZALNETOR.Vcl.TLMDGradient(Owner);
				return __result;
			}
		}
		
	}
	
}
