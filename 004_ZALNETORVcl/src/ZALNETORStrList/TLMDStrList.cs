using System;
using System.ComponentModel;
using Borland.Vcl;
using System.Runtime.CompilerServices;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORStrList
{
	/// <summary>
	/// The TLMDStrList class.
	/// </summary>
	public partial class TLMDStrList : TLMDCustomComponent, IDisposable
	{
		/// <summary>
		/// The FStrList internal variable.
		/// </summary>
		internal TStringList FStrList;
		// ---
		/// <summary>
		/// The Disposed_ internal variable. Indicates that the component has been finalized
		/// </summary>
		protected internal bool Disposed_ = false;
		// ---
		#region Support for Properties

		internal TDuplicates GetDuplicates()
		{
			return FStrList.Duplicates;
		}

		internal TStrings GetList()
		{
			return FStrList;
		}

		internal Boolean GetSorted()
		{
			return FStrList.Sorted;
		}

		internal TNotifyEvent GetOnChange()
		{
			return FStrList.OnChange;
		}

		internal TNotifyEvent GetOnChanging()
		{
			return FStrList.OnChanging;
		}

		internal void SetList(TStrings aValue)
		{
			// Assign copies the lines of aValue into the list this component owns, so the list
			// object returned by Items remains the same one after a set.
			FStrList.Assign(aValue);
		}

		/// <summary>
		/// SetSorted sets the Sorted value.
		/// </summary>
		/// <param name="aValue"></param>
		internal void SetSorted(System.Boolean aValue)
		{
			// The list's Sorted setter runs only when the value differs, so setting the same value
			// does not cause another change.
			if (aValue != this.FStrList.Sorted)
				this.FStrList.Sorted = aValue;
		}

		/// <summary>
		/// SetDuplicates sets the Duplicates value.
		/// </summary>
		/// <param name="aValue"></param>
		internal void SetDuplicates(TDuplicates aValue)
		{
			if (aValue != this.FStrList.Duplicates)
				this.FStrList.Duplicates = aValue;
		}

		internal void SetOnChange(TNotifyEvent aValue)
		{
			FStrList.OnChange = aValue;
		}

		internal void SetOnChanging(TNotifyEvent aValue)
		{
			FStrList.OnChanging = aValue;
		}
		#endregion
		/// <summary>
		/// The constructor for this component.
		/// </summary>
		public TLMDStrList(System.ComponentModel.Component AOwner)
			:base(AOwner)
		{
			// initializes the internal TStringList. Default value for Duplicates is dupAccept
			FStrList = new TStringList();
			// The constructor sets duplicates to be accepted, so Add stores repeated lines until
			// Duplicates is changed.
			FStrList.Duplicates = TDuplicates.dupAccept;
		}
		/// <summary>
		/// Called by the destructor to release any private fields and
		/// any allocated memory. This Dispose() supports the .NET
		/// Disposal Pattern.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// The list is freed before the base component, while this object still owns it.
				FStrList.Free();
				base.Dispose();
				// Disposed_ is set only after both releases, so a second call to Dispose does
				// nothing and does not release the list again.
				Disposed_ = true;
			}
		}

		/// <summary>
		/// About property.
		/// </summary>
		[ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
		public new string About
		{
			get
			{
				return base.About;
			}
			set
			{
				base.About = value;
			}
		}
		
		/// <summary>
		/// stored_About stored specifier.
		/// </summary>
		public new bool stored_About()
		{
			return base.stored_About();
		}

		/// <summary>
		/// Items property.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TStrings Items
		{
			get
			{
				return GetList();
			}
			set
			{
				SetList(value);
			}
		}

		/// <summary>
		/// Sorted property.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public System.Boolean Sorted
		{
			get
			{
				return GetSorted();
			}
			set
			{
				SetSorted(value);

			}
		}

		/// <summary>
		/// Duplicates property.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TDuplicates Duplicates
		{
			get
			{
				return GetDuplicates();
			}
			set
			{
				SetDuplicates(value);
			}
		}

		// ---
		/// <summary>
		/// OnChange property accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			return GetOnChange();
		}

		/// <summary>
		/// OnChange property accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent aValue)
		{
			SetOnChange(aValue);
		}

		/// <summary>
		/// OnChange event.
		/// </summary>
		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Adding a handler replaces the one set before it rather than combining with it,
				// because the list holds only a single TNotifyEvent.
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// The remove accessor clears the handler only when the delegate being removed is
				// equal to the one currently set; removing any other delegate leaves the current handler in
				// place.
				if (object.Equals(get_OnChange(), value))
				set_OnChange(null);
			}
		}

		// ---
		/// <summary>
		/// OnChanging property accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChanging()
		{
			return GetOnChanging();
		}

		/// <summary>
		/// OnChanging property accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChanging(TNotifyEvent aValue)
		{
			SetOnChanging(aValue);
		}

		/// <summary>
		/// OnChanging event.
		/// </summary>
		public event TNotifyEvent OnChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChanging(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (object.Equals(get_OnChanging(), value))
				set_OnChanging(null);
			}
		}

		#region Type definitions Initializations
		static TLMDStrList()
		{
			// This runs the class constructor of Unit before this type is used.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		#endregion
	}
}
