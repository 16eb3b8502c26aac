namespace ZALNETOR.Vcl.ZALNETORMaskEdit
{
using Borland.Vcl;

using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.StdCtrls;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.LMDSBtn;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORDateFormat;
using ZALNETOR.Vcl.ZALNETORCurrencySettings;
using ZALNETOR.Vcl.ZALNETORCaret;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORTypes;

/// <summary>
/// Publishing layer. Every member here forwards to TLMDCustomMaskEdit without adding logic. The
/// 'new' declarations exist only to expose the inherited members with Browsable(true) and a
/// DefaultValue, so behaviour and validation belong in the base class.
/// </summary>
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMaskEdit")]
public partial class TLMDMaskEdit : TLMDCustomMaskEdit
{
	/// <summary>
	/// About, Font, ImageList and Text are exposed as get_/set_/stored_ method triples rather than
	/// 'new' properties. Each stored_ method defers to the base so that the base alone decides
	/// whether the value is streamed.
	/// </summary>
	[return: TLMDAboutVarAttribute()]
        public string get_About()
        {
            string Result = base.About;
            return Result;
        }
        public void set_About([TLMDAboutVarAttribute()] string Value)
        {
            base.About = Value;
        }
        public bool stored_About()
        {
            bool Result = base.stored_About();
            return Result;
        }
        /// <summary>
        /// DefaultValue only decides whether the designer treats the value as changed and writes it
        /// out. It does not set the initial value. If the base constructor's default changes, these
        /// attributes must change too, or forms will save redundant values or drop real ones.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TAlignment Alignment
        {
            get
            {
                TAlignment Result = base.Alignment;
                return Result;
            }
            set
            {
                base.Alignment = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool AutoSelect
        {
            get
            {
                bool Result = base.AutoSelect;
                return Result;
            }
            set
            {
                base.AutoSelect = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMDBevel Bevel
        {
            get
            {
                TLMDBevel Result = base.Bevel;
                return Result;
            }
            set
            {
                base.Bevel = value;
            }
        }
        /// <summary>
        /// '_' is taken as the default blank character. If the base default differs, forms will
        /// persist this property.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue('_')]
        public new char BlankChar
        {
            get
            {
                char Result = base.BlankChar;
                return Result;
            }
            set
            {
                base.BlankChar = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMDCaret Caret
        {
            get
            {
                TLMDCaret Result = base.Caret;
                return Result;
            }
            set
            {
                base.Caret = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TEditCharCase CharCase
        {
            get
            {
                TEditCharCase Result = base.CharCase;
                return Result;
            }
            set
            {
                base.CharCase = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMDCurrencySettings CurrencySettings
        {
            get
            {
                TLMDCurrencySettings Result = base.CurrencySettings;
                return Result;
            }
            set
            {
                base.CurrencySettings = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMDSpecialButtons CustomButtons
        {
            get
            {
                TLMDSpecialButtons Result = base.CustomButtons;
                return Result;
            }
            set
            {
                base.CustomButtons = value;
            }
        }
        /// <summary>
        /// The DefaultValue here, (short)9, is the enum's underlying value. It has to match the
        /// base default for the style to be treated as unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)9)]
        public new TLMDUserButtonStyle CustomButtonsStyle
        {
            get
            {
                TLMDUserButtonStyle Result = base.CustomButtonsStyle;
                return Result;
            }
            set
            {
                base.CustomButtonsStyle = value;
            }
        }
        /// <summary>
        /// The designer treats a width of 16 as the default.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(16)]
        public new int CustomButtonWidth
        {
            get
            {
                int Result = base.CustomButtonWidth;
                return Result;
            }
            set
            {
                base.CustomButtonWidth = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool CustomButtonParentCtlXP
        {
            get
            {
                bool Result = base.CustomButtonParentCtlXP;
                return Result;
            }
            // The [In] on the value parameter of this setter and of the others marked the same way
            // only adds metadata. It does not change the value that is passed.
            [param: In]
            set
            {
                base.CustomButtonParentCtlXP = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMDDateFormat DateSettings
        {
            get
            {
                TLMDDateFormat Result = base.DateSettings;
                return Result;
            }
            set
            {
                base.DateSettings = value;
            }
        }
        /// <summary>
        /// DefaultValue(1) is an int, unlike the (short) enum and bool defaults around it. Keep
        /// this type when editing the attribute.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(1)]
        public new int Decimals
        {
            get
            {
                int Result = base.Decimals;
                return Result;
            }
            set
            {
                base.Decimals = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool Flat
        {
            get
            {
                bool Result = base.Flat;
                return Result;
            }
            set
            {
                base.Flat = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool FocusOnMouseAbove
        {
            get
            {
                bool Result = base.FocusOnMouseAbove;
                return Result;
            }
            set
            {
                base.FocusOnMouseAbove = value;
            }
        }
        public TFont get_Font()
        {
            TFont Result = base.Font;
            return Result;
        }
        public void set_Font(TFont Value)
        {
            base.Font = Value;
        }
        /// <summary>
        /// Returns the base class's answer unchanged. Overriding it here would change which font
        /// values are persisted with the form.
        /// </summary>
        public bool stored_Font()
        {
            bool Result = base.stored_Font();
            return Result;
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMD3DCaption Font3D
        {
            get
            {
                TLMD3DCaption Result = base.Font3D;
                return Result;
            }
            set
            {
                base.Font3D = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool ForceMaskCheck
        {
            get
            {
                bool Result = base.ForceMaskCheck;
                return Result;
            }
            [param: In]
            set
            {
                base.ForceMaskCheck = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int ImageIndex
        {
            get
            {
                int Result = base.ImageIndex;
                return Result;
            }
            set
            {
                base.ImageIndex = value;
            }
        }
        public TCustomImageList get_ImageList()
        {
            TCustomImageList Result = base.ImageList;
            return Result;
        }
        public void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }
        public bool stored_ImageList()
        {
            bool Result = base.stored_ImageList();
            return Result;
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int ListIndex
        {
            get
            {
                int Result = base.ListIndex;
                return Result;
            }
            set
            {
                base.ListIndex = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public new string Mask
        {
            get
            {
                string Result = base.Mask;
                return Result;
            }
            set
            {
                base.Mask = value;
            }
        }
        /// <summary>
        /// The default for MaskType, (short)8, is written as the enum's underlying value. It must
        /// agree with the base class's initial mask type.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)8)]
        public new TLMDMaskType MaskType
        {
            get
            {
                TLMDMaskType Result = base.MaskType;
                return Result;
            }
            set
            {
                base.MaskType = value;
            }
        }
        /// <summary>
        /// A MaxLength of 0 is treated as the unchanged default value.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int MaxLength
        {
            get
            {
                int Result = base.MaxLength;
                return Result;
            }
            set
            {
                base.MaxLength = value;
            }
        }
        /// <summary>
        /// The default of (short)10 is written as the enum's underlying value. Keep it equal to the
        /// base default.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)10)]
        public new TLMDNumberBase NumberBase
        {
            get
            {
                TLMDNumberBase Result = base.NumberBase;
                return Result;
            }
            set
            {
                base.NumberBase = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool OEMConvert
        {
            get
            {
                bool Result = base.OEMConvert;
                return Result;
            }
            set
            {
                base.OEMConvert = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TLMDEditOptions Options
        {
            get
            {
                TLMDEditOptions Result = base.Options;
                return Result;
            }
            set
            {
                base.Options = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool ReadOnly
        {
            get
            {
                bool Result = base.ReadOnly;
                return Result;
            }
            set
            {
                base.ReadOnly = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public new string Suffix
        {
            get
            {
                string Result = base.Suffix;
                return Result;
            }
            set
            {
                base.Suffix = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool TabOnEnter
        {
            get
            {
                bool Result = base.TabOnEnter;
                return Result;
            }
            set
            {
                base.TabOnEnter = value;
            }
        }
        public string get_Text()
        {
            string Result = base.Text;
            return Result;
        }
        public void set_Text([In] string aValue)
        {
            base.Text = aValue;
        }
        /// <summary>
        /// Text persistence is left to the base, which can hold masked or formatted content.
        /// Forcing true or false here would change what is saved.
        /// </summary>
        public bool stored_Text()
        {
            bool Result = base.stored_Text();
            return Result;
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool Transparent
        {
            get
            {
                bool Result = base.Transparent;
                return Result;
            }
            set
            {
                base.Transparent = value;
            }
        }
        /// <summary>
        /// The handler accessors and the add/remove pairs are Synchronized. Each locks the
        /// instance, so concurrent get, set, add and remove calls on one control run one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDOnBtnClick get_OnBtnClick()
        {
            TLMDOnBtnClick Result = base.get_OnBtnClick();
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnBtnClick(TLMDOnBtnClick Value)
        {
            base.set_OnBtnClick(Value);
        }
        /// <summary>
        /// Subscriptions are passed straight to the base event, so a handler added here or on the
        /// base is the same single subscription. Removing it through either one detaches it.
        /// </summary>
        public event TLMDOnBtnClick OnBtnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnBtnClick += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnBtnClick -= value;
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDOnUserRule get_OnUserRule()
        {
            TLMDOnUserRule Result = base.get_OnUserRule();
            return Result;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnUserRule(TLMDOnUserRule Value)
        {
            base.set_OnUserRule(Value);
        }
        /// <summary>
        /// Same forwarding as OnBtnClick. OnUserRule handlers are stored and raised by the base
        /// class.
        /// </summary>
        public event TLMDOnUserRule OnUserRule
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnUserRule += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnUserRule -= value;
            }
        }
        static TLMDMaskEdit()
        {
            // Runs the class constructor of the ZALNETOR.Vcl.ZALNETORMaskEdit unit type before
            // this class is used, so that unit's static setup has finished before any instance is
            // created. Leaving this out would let a form build the control while that unit is
            // still uninitialized.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORMaskEdit.Unit).TypeHandle);
        }
        public TLMDMaskEdit(System.ComponentModel.Component aOwner) : base(aOwner)
        {
        }
    }
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMaskEdit")]
public partial class TLMDLabeledMaskEdit : TLMDMaskEdit
{
	public TLMDLabeledMaskEdit(System.ComponentModel.Component AOwner) : base(AOwner)
    {
        // Set in the constructor, before any label property is read, so that the base control
        // creates and manages the bound caption label. Without it, EditLabel and the Label*
        // properties would have no label to act on.
        HasBoundLabel = true;
    }
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue((short)0)]
    public new TLabelPosition LabelPosition
    {
        get
        {
            TLabelPosition Result = base.LabelPosition;
            return Result;
        }
        [param: In]
        set
        {
            base.LabelPosition = value;
        }
    }
    /// <summary>
    /// The designer treats a spacing of 3 as the default. Any range check belongs to the base
    /// class.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(3)]
    public new int LabelSpacing
    {
        get
        {
            int Result = base.LabelSpacing;
            return Result;
        }
        [param: In]
        set
        {
            base.LabelSpacing = value;
        }
    }
    /// <summary>
    /// Forwarded to the base class, which decides how the label is kept in step with the field.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue((short)0)]
    public new bool LabelSync
    {
        get
        {
            bool Result = base.LabelSync;
            return Result;
        }
        [param: In]
        set
        {
            base.LabelSync = value;
        }
    }
    /// <summary>
    /// Read-only because the label object belongs to the control. Change its members instead of
    /// replacing it.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    public new TLMDBoundLabel EditLabel
    {
        get
        {
            TLMDBoundLabel Result = base.EditLabel;
            return Result;
        }
    }
    static TLMDLabeledMaskEdit()
    {
        // The labeled variant triggers the same unit initialization for itself. Initialization is
        // per type, so it cannot count on the TLMDMaskEdit static constructor having run first.
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORMaskEdit.Unit).TypeHandle);
    }

}
}
