/*
 * Publishes the numeric spin edit inherited from TLMDCustomExtSpinEdit through two component
 * classes whose members pass every read and write to the base. MinValue, MaxValue, Decimals,
 * Suffix, EditType, CurrencySettings and Value are plain properties. LargeStep and FractionStep
 * come as get_/set_/stored_ method triples instead. TLMDLabeledExtSpinEdit also switches the bound
 * label on at construction and forwards its label settings, and each class makes Unit's type
 * initializer run before its members are used.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;

using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETORCurrencySettings;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit;

namespace ZALNETOR.Vcl.ZALNETORExtSpinEdit
{
    //*
    //*  TLMDExtSpinEdit
    //*
    //*  Description   :  Spin button with an integrated editbox
    //*
    /// <include file='doc/ZALNETORExtSpinEdit.xml' path='doc/docTLMDExtSpinEdit/*'/> 
    public partial class TLMDExtSpinEdit : TLMDCustomExtSpinEdit
    {

        // Syntethic properties for class field CurrencySettings
        [Browsable(true)]
        public new TLMDCurrencySettings CurrencySettings
        {
            // The base settings object is returned as is, and a replacement goes to the base
            // setter with no check here.
            get
            {
                return base.CurrencySettings;
            }

            set
            {
                base.CurrencySettings = value;
            }
        }

        // Syntethic properties for class field Decimals
        [DefaultValue(1), Browsable(true)]
        public new int Decimals
        {
            get
            {
                return base.Decimals;
            }

            set
            {
                base.Decimals = value;
            }
        }

        // Syntethic properties for class field MinValue
        [Browsable(true)]
        public new double MinValue
        {
            // MinValue and MaxValue are set independently. Nothing in this class stops MinValue
            // from exceeding MaxValue or moves Value back into range after either bound changes.
            get
            {
                return base.MinValue;
            }

            set
            {
                base.MinValue = value;
            }
        }

        // Syntethic properties for class field MaxValue
        [Browsable(true)]
        public new double MaxValue
        {
            get
            {
                return base.MaxValue;
            }

            set
            {
                base.MaxValue = value;
            }
        }

        // Syntethic properties for class field Suffix
        [Browsable(true)]
        public new string Suffix
        {
            get
            {
                return base.Suffix;
            }

            set
            {
                base.Suffix = value;
            }
        }

        // Syntethic properties for class field EditType
        [Browsable(true), DefaultValue((short)0)]
        public new TLMDNumberType EditType
        {
            get
            {
                return base.EditType;
            }

            set
            {
                base.EditType = value;
            }
        }

        // Syntethic properties for class field Value
        [Browsable(true)]
        public new double Value
        {
            // Value is passed on exactly as given; nothing here rounds it to Decimals or compares
            // it with MinValue and MaxValue.
            get
            {
                return base.Value;
            }

            set
            {
                base.Value = value;
            }
        }

        // Syntethic properties for class field InfiniteMax
        [DefaultValue((short)0), Browsable(true)]
        public new bool InfiniteMax
        {
            // InfiniteMax and InfiniteMin are forwarded separately from MaxValue and MinValue, and
            // this class neither clears nor adjusts those bounds when either flag changes.
            get
            {
                return base.InfiniteMax;
            }

            set
            {
                base.InfiniteMax = value;
            }
        }

        // Syntethic properties for class field InfiniteMin
        [Browsable(true), DefaultValue((short)0)]
        public new bool InfiniteMin
        {
            get
            {
                return base.InfiniteMin;
            }

            set
            {
                base.InfiniteMin = value;
            }
        }

        /// <summary>
        /// LargeStep and FractionStep use method triples; each get_/set_ reads or writes the base
        /// property, and stored_ returns the base answer unchanged.
        /// </summary>
        public new double get_LargeStep()
        {
            return base.LargeStep;
        }

        public new void set_LargeStep(double Value)
        {
            base.LargeStep = Value;
        }

        public new bool stored_LargeStep()
        {
            return base.stored_LargeStep();
        }

        public new double get_FractionStep()
        {
            return base.FractionStep;
        }

        public new void set_FractionStep(double Value)
        {
            base.FractionStep = Value;
        }

        public new bool stored_FractionStep()
        {
            return base.stored_FractionStep();
        }

        // Syntethic properties for class field TabOnEnter
        [Browsable(true), DefaultValue((short)0)]
        public new bool TabOnEnter
        {
            get
            {
                return base.TabOnEnter;
            }

            set
            {
                base.TabOnEnter = value;
            }
        }

        /// <summary>
        /// Makes Unit's type initializer run before TLMDExtSpinEdit is first used; a repeated call
        /// has no effect.
        /// </summary>
        static TLMDExtSpinEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// Passes the owner to the base constructor with no setup of its own.
        /// </summary>
        public TLMDExtSpinEdit(Component aOwner)
            : base(aOwner)
        {
        }

    }


    //*
    //*  TLMDLabeledExtSpinEdit
    //*
    //*  Description   :  TLMDExtSpinEdit with a bound label
    //*
    /// <include file='doc/ZALNETORExtSpinEdit.xml' path='doc/docTLMDLabeledExtSpinEdit/*'/> 
    public partial class TLMDLabeledExtSpinEdit : TLMDExtSpinEdit
    {
        static TLMDLabeledExtSpinEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// The base constructors run first, then HasBoundLabel is switched on.
        /// </summary>
        public TLMDLabeledExtSpinEdit(Component AOwner)
            : base(AOwner)
        {
            HasBoundLabel = true;
        }

        /// <summary>
        /// The label settings forward in both directions, as in the other labeled classes.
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
        [Browsable(true), DefaultValue(3)]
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
            // Getter only, so the bound label cannot be replaced through this class.
            get
            {
                return base.EditLabel;
            }

        }

    }

}
