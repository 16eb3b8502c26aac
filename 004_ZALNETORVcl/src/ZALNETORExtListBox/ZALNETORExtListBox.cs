/*
 * Publishes members of the inherited list box through two component classes. Most members are
 * redeclared properties or get_/set_ methods that forward to the TLMDCustomListBox base. The
 * OnData, OnDataObject and OnDataFind accessors differ: they read and assign the inherited members
 * of those names directly. The show, measure, change and hide handlers each come as a pair of
 * locked accessor methods plus an event whose add and remove forward to the base event.
 * TLMDLabeledExtListBox switches the bound label on in its constructor and forwards its label
 * settings, and both classes make Unit's type initializer run first.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.StdCtrls;

using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETORCustomListBox;


namespace ZALNETOR.Vcl.ZALNETORExtListBox
{
    //*
    //*  TLMDExtListBox
    //*
    //*  Description   :  enhanced version of TListBox
    //*
    /// <include file='doc/ZALNETORExtListBox.xml' path='doc/docTLMDExtListBox/*'/> 
    public partial class TLMDExtListBox : TLMDCustomListBox
    {
        //// Syntethic properties for class field Count
        [Browsable(false)]
        public new int Count
        {
            // Browsable(false) keeps Count out of the property grid, but code can still write it.
            // The value reaches the base setter unchanged, with no range check here.
            get
            {
                return base.Count;
            }

            [param: In]
            set
            {
                base.Count = value;
            }

        }

        // Syntethic properties for class field AutoComplete
        [Browsable(true), DefaultValue((short)(-1))]
        public new bool AutoComplete
        {
            get
            {
                return base.AutoComplete;
            }

            set
            {
                base.AutoComplete = value;
            }

        }

        /// <summary>
        /// This class imposes no order between VirtualMode and Count; each setter forwards on its
        /// own, and any effect one has on the other belongs to the base.
        /// </summary>
        [Browsable(true), DefaultValue((short)0)]
        public new bool VirtualMode
        {
            get
            {
                return base.VirtualMode;
            }

            [param: In]
            set
            {
                base.VirtualMode = value;
            }

        }

        // Syntethic properties for class field Columns
        [DefaultValue(0), Browsable(true)]
        public new int Columns
        {
            get
            {
                return base.Columns;
            }

            set
            {
                base.Columns = value;
            }

        }

        // Syntethic properties for class field CtlXP
        [Browsable(true), DefaultValue((short)(-1))]
        public new bool CtlXP
        {
            get
            {
                return base.CtlXP;
            }

            set
            {
                base.CtlXP = value;
            }

        }

        // Syntethic properties for class field Items
        [Browsable(true)]
        public new TStrings Items
        {
            // The getter hands back the base TStrings. The setter passes the new list to the base
            // setter, which decides whether the list is adopted or its lines are copied.
            get
            {
                return base.Items;
            }

            set
            {
                base.Items = value;
            }

        }

        // Syntethic properties for class field ItemAutoHeight
        [Browsable(true), DefaultValue((short)0)]
        public new bool ItemAutoHeight
        {
            get
            {
                return base.ItemAutoHeight;
            }

            set
            {
                base.ItemAutoHeight = value;
            }

        }

        // Syntethic properties for class field EditOptions
        [DefaultValue((short)0), Browsable(true)]
        public new TLMDListBoxEditOptions EditOptions
        {
            // EditOptions, LargeTextOptions, VerticalScrollBar and the grid settings pass straight
            // through; this class enforces no combination among them.
            get
            {
                return base.EditOptions;
            }

            [param: In]
            set
            {
                base.EditOptions = value;
            }

        }

        // Syntethic properties for class field LargeTextOptions
        [Browsable(true), DefaultValue((short)0)]
        public new TLMDListBoxLargeTextOptions LargeTextOptions
        {
            get
            {
                return base.LargeTextOptions;
            }

            [param: In]
            set
            {
                base.LargeTextOptions = value;
            }

        }

        [DefaultValue((short)(-1)), Browsable(true)]
        public new bool VerticalScrollBar
        {
            get
            {
                return base.VerticalScrollBar;
            }

            [param: In]
            set
            {
                base.VerticalScrollBar = value;
            }

        }

        // Syntethic properties for class field Margin
        [DefaultValue((short)1), Browsable(true)]
        public new byte Margin
        {
            // Margin is a byte, so the type already limits values to 0 through 255 before they
            // reach the base; a wider int value needs an explicit cast first and wraps, for
            // example 257 becomes 1.
            get
            {
                return base.Margin;
            }

            [param: In]
            set
            {
                base.Margin = value;
            }

        }

        // Syntethic properties for class field MultiLine
        [DefaultValue((short)0), Browsable(true)]
        public new bool MultiLine
        {
            get
            {
                return base.MultiLine;
            }

            set
            {
                base.MultiLine = value;
            }

        }

        // Syntethic properties for class field HorzGridColor
        [Browsable(true), DefaultValue(12632256)]
        public new TColor HorzGridColor
        {
            get
            {
                return base.HorzGridColor;
            }

            [param: In]
            set
            {
                base.HorzGridColor = value;
            }

        }

        // Syntethic properties for class field HorzGridStyle
        [Browsable(true), DefaultValue((short)0)]
        public new TPenStyle HorzGridStyle
        {
            get
            {
                return base.HorzGridStyle;
            }

            [param: In]
            set
            {
                base.HorzGridStyle = value;
            }

        }

        // Syntethic properties for class field HorzGridLine
        [Browsable(true), DefaultValue((short)0)]
        public new bool HorzGridLine
        {
            get
            {
                return base.HorzGridLine;
            }

            [param: In]
            set
            {
                base.HorzGridLine = value;
            }

        }

        /// <summary>
        /// get_OnEditShow and set_OnEditShow lock this instance. That is the same lock used by the
        /// OnEditShow add and remove and by every other Synchronized member of the class, so on one
        /// control they never overlap across threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLMDListBoxEditShowEvent get_OnEditShow()
        {
            return base.get_OnEditShow();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditShow(TLMDListBoxEditShowEvent Value)
        {
            base.set_OnEditShow(Value);
        }

        // Custom event handler declaration for this class.
        public new event TLMDListBoxEditShowEvent OnEditShow
        {

            // Subscribing adds the handler to the base OnEditShow event while the instance lock is
            // held.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnEditShow += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEditShow -= value;
            }

        }

        /// <summary>
        /// The measure, change and hide handlers below follow the same pattern: a locked get_/set_
        /// pair that calls the base accessor methods, and a locked event that forwards add and
        /// remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLMDListBoxEditMeasureEvent get_OnEditMeasure()
        {
            return base.get_OnEditMeasure();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditMeasure(TLMDListBoxEditMeasureEvent Value)
        {
            base.set_OnEditMeasure(Value);
        }

        // Custom event handler declaration for this class.
        public new event TLMDListBoxEditMeasureEvent OnEditMeasure
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnEditMeasure += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEditMeasure -= value;
            }

        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLMDListBoxEditChangeEvent get_OnEditChange()
        {
            return base.get_OnEditChange();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditChange(TLMDListBoxEditChangeEvent Value)
        {
            base.set_OnEditChange(Value);
        }

        // Custom event handler declaration for this class.
        public new event TLMDListBoxEditChangeEvent OnEditChange
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnEditChange += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEditChange -= value;
            }

        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnEditHide()
        {
            return base.get_OnEditHide();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEditHide(TNotifyEvent Value)
        {
            base.set_OnEditHide(Value);
        }

        // Custom event handler declaration for this class.
        public new event TNotifyEvent OnEditHide
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnEditHide += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnEditHide -= value;
            }

        }

        /// <summary>
        /// Unlike the editor handlers, this pair reads and assigns the inherited OnData member by
        /// name instead of calling a base accessor method; the lock on this instance still applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLBGetDataEvent get_OnData()
        {
            return OnData;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnData(TLBGetDataEvent Value)
        {
            OnData = Value;
        }

        /// <summary>
        /// Same direct read and assignment of the inherited member, here for OnDataObject, under
        /// the instance lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLBGetDataObjectEvent get_OnDataObject()
        {
            return OnDataObject;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDataObject(TLBGetDataObjectEvent Value)
        {
            OnDataObject = Value;
        }

        /// <summary>
        /// Same direct access again for OnDataFind, so all three data handlers bypass the base
        /// get_/set_ methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLBFindDataEvent get_OnDataFind()
        {
            return OnDataFind;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDataFind(TLBFindDataEvent Value)
        {
            OnDataFind = Value;
        }

        /// <summary>
        /// Makes Unit's type initializer run before TLMDExtListBox is first used; a repeated call
        /// has no effect.
        /// </summary>
        static TLMDExtListBox()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// Passes the owner to the base constructor and adds no setup of its own.
        /// </summary>
        public TLMDExtListBox(Component AOwner)
            : base(AOwner)
        {
        }

    }


    //*
    //*  TLMDLabeledExtListBox
    //*
    //*  Description   :  a labeled TLMDExtListBox
    //*
    /// <include file='doc/ZALNETORExtListBox.xml' path='doc/docTLMDLabeledExtListBox/*'/> 
    public partial class TLMDLabeledExtListBox : TLMDExtListBox
    {
        static TLMDLabeledExtListBox()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// The base constructors run first; only then is HasBoundLabel switched on, in the same
        /// order as the labeled edit.
        /// </summary>
        public TLMDLabeledExtListBox(Component AOwner)
            : base(AOwner)
        {
            HasBoundLabel = true;
        }

        /// <summary>
        /// The label settings forward in both directions with [param: In] setters, matching the
        /// other labeled classes.
        /// </summary>
        [Browsable(true), DefaultValue((short)0)]
        public new TLabelPosition LabelPosition
        {
            get
            {
                return base.LabelPosition;
            }

            [param: In]
            set
            {
                base.LabelPosition = value;
            }

        }

        // Syntethic properties for class field LabelSpacing
        [DefaultValue(3), Browsable(true)]
        public new int LabelSpacing
        {
            get
            {
                return base.LabelSpacing;
            }

            [param: In]
            set
            {
                base.LabelSpacing = value;
            }

        }

        // Syntethic properties for class field LabelSync
        [DefaultValue((short)0), Browsable(true)]
        public new bool LabelSync
        {
            get
            {
                return base.LabelSync;
            }

            [param: In]
            set
            {
                base.LabelSync = value;
            }

        }

        // Syntethic properties for class field EditLabel  
        [Browsable(true)]
        public new TLMDBoundLabel EditLabel
        {
            // Getter only, so the bound label object cannot be replaced through this class.
            get
            {
                return base.EditLabel;
            }

        }

    }

}
