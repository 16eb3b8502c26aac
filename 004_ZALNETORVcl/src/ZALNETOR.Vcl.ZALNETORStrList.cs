using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    /// Class: ZALNETOR.Vcl.TLMDStrList
    /// <summary>
    //  TLMDStrList is similar to TStringList component.
    /// It can keep values as standard TStringList and rise call events for any
    /// change in values
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORStrList")]
    public class TLMDStrList : TLMDCustomComponent, IDisposable
    {

        internal TStringList FStrList;
        protected internal bool Disposed_;

        // This method returns value of the Duplicates property of the internal
        // TStringList object.
        internal TDuplicates GetDuplicates()
        {
            TDuplicates result = default(TDuplicates);
            result = FStrList.Duplicates;
            return result;
        } //function GetDuplicates;

        // This method returns link to the internal TStringList object.
        internal TStrings GetList()
        {
            TStrings result = default(TStrings);
            // This returns the live internal list, and edits made through it fire OnChange and
            // OnChanging.
            result = FStrList;
            return result;
        } //function GetList;

        // This method returns value of the Sorted property of the internal
        // TStringList object.
        internal bool GetSorted()
        {
            bool result = default(bool);
            result = FStrList.Sorted;
            return result;
        } //function GetSorted;

        // This method returns link to the event handler wich is called in the
        // properties of the internal TStringList object.
        internal TNotifyEvent GetOnChange()
        {
            TNotifyEvent result = default(TNotifyEvent);
            result = FStrList.OnChange;
            return result;
        } //function GetOnChange;

        // This method returns link to the event handler wich is called in the
        // properties of the internal TStringList object.
        internal TNotifyEvent GetOnChanging()
        {
            TNotifyEvent result = default(TNotifyEvent);
            result = FStrList.OnChanging;
            return result;
        } //function GetOnChanging;
        internal void SetList(TStrings aValue)
        {
            // Assign copies the strings into the internal list, and the list itself is never
            // replaced. Callers keep their own object.
            FStrList.Assign(aValue);
        } //procedure SetList;
        internal void SetSorted(bool aValue)
        {
            // The value is written only when it changes. Switching Sorted on reorders the existing
            // items.
            if (aValue != FStrList.Sorted)
                FStrList.Sorted = aValue;
        } //procedure SetSorted;

        // This method set Duplicates property of the internal TStringList objeect.
        internal void SetDuplicates(TDuplicates aValue)
        {
            // Duplicates applies only to later additions and does not remove existing duplicates.
            if (aValue != FStrList.Duplicates)
                FStrList.Duplicates = aValue;
        } //procedure SetDuplicates;

        // This method sets link to the event handler wich is called in the
        // properties of the internal TStringList object.
        internal void SetOnChange(TNotifyEvent aValue)
        {
            // There is a single handler slot, so a new handler replaces any previous one instead
            // of chaining.
            FStrList.OnChange = aValue;
        } //procedure SetOnChange;

        // This method sets link to the event handler wich is called in the
        // properties of the internal TStringList object.
        internal void SetOnChanging(TNotifyEvent aValue)
        {
            FStrList.OnChanging = aValue;
        } //procedure SetOnChanging;

        public TLMDStrList(Component AOwner) : base(AOwner)
        {
            FStrList = new TStringList();
            // Duplicates is set to dupAccept, so identical strings can be added unless this is
            // changed.
            FStrList.Duplicates = TDuplicates.dupAccept;
        } //procedure TLMDStrList.Create;
        public virtual void Dispose()
        {
            // Disposed_ guards against a second call, which would otherwise free the internal list
            // twice.
            if (!Disposed_)
            {
                // The internal list is freed before base.Dispose, so Items must not be used after
                // disposal.
                FStrList.Free();
                base.Dispose();
                Disposed_ = true;
            } //if;
        } //procedure TLMDStrList.Destroy;
        [return: TLMDAboutVar()]
        public string get_About()
        {
            return About;
        }
        public void set_About([TLMDAboutVar() ] string Value)
        {
            About = Value;
        }
        public bool stored_About()
        {
            return base.stored_About();
        }

        // This property links component with internal TStringList object
        [Browsable(true)]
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

        // This property sets or clears Sorted property of the internal TStringList
        // object
        [Browsable(true)]
        public bool Sorted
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

        // This property links Duplicates property of the internal TStringList
        // object with equal property of the TLMDStrList component
        [Browsable(true)]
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

        // This event occurs after the string list has changed in some way
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnChange()
        {
            return GetOnChange();
        }

        // This event occurs after the string list has changed in some way
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChange(TNotifyEvent aValue)
        {
            SetOnChange(aValue);
        }

        // This event occurs after the string list has changed in some way
		public event TNotifyEvent OnChange 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Adding a handler overwrites the stored one, so only the last added handler is
				// called.
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Removing any handler clears the slot, even if a different handler is currently
				// stored.
				set_OnChange(null);
			}
		}
        // This event occurs before the string list has changed in some way
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnChanging()
        {
            return GetOnChanging();
        }

        // This event occurs before the string list has changed in some way
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChanging(TNotifyEvent aValue)
        {
            SetOnChanging(aValue);
        }

        // This event occurs before the string list has changed in some way
		public event TNotifyEvent OnChanging 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// As with OnChange, only the last added handler is kept.
				set_OnChanging(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Removing clears the slot regardless of which handler is passed.
				set_OnChanging(null);
			}
		}
		static TLMDStrList()
        {
            // This forces the static initializer of the unit class to run before this type is
            // used.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORStrList).TypeHandle);
        }
	}
}
