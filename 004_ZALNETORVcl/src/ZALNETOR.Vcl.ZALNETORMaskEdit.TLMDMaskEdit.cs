/*
 * Publishes a mask edit control and a labeled variant for designers by re-exposing properties,
 * accessor methods and events that TLMDCustomMaskEdit already implements. Each member forwards
 * straight to the matching base member, so reading or writing through TLMDMaskEdit behaves exactly
 * as the base does. The attributes only decide what the property grid shows and which values the
 * designer treats as defaults. TLMDLabeledMaskEdit inherits all of that, turns on HasBoundLabel in
 * its constructor and publishes the label placement settings. Both static constructors force the
 * unit's type initializer to run before either class is used.
 */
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

[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMaskEdit")]
public partial class TLMDMaskEdit : TLMDCustomMaskEdit
{
	/// <summary>
	/// The About accessors forward to base.About and base.stored_About, so both the value and
	/// whether it counts as stored are decided by TLMDCustomMaskEdit. The attribute on the getter's
	/// return value and the one on the setter's parameter mirror each other.
	/// </summary>
	[return: TLMDAboutVarAttribute()]
        public string get_About()
        {
            return base.About;
        }
        public void set_About([TLMDAboutVarAttribute()] string Value)
        {
            base.About = Value;
        }
        public bool stored_About()
        {
            return base.stored_About();
        }
        /// <summary>
        /// Each published property below uses new to hide the inherited member with one carrying
        /// Browsable(true), so the property grid lists it, and, where present, DefaultValue, which
        /// the designer compares against to decide whether to write the value out. The accessors
        /// only forward to base, so any checks or side effects are those of the base setter.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TAlignment Alignment
        {
            get
            {
                return base.Alignment;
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
                return base.AutoSelect;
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
                return base.Bevel;
            }
            set
            {
                base.Bevel = value;
            }
        }
        /// <summary>
        /// With DefaultValue('_'), a BlankChar still at '_' is treated by the designer as unchanged
        /// and left out of the form data, while a character such as '#' would be written.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue('_')]
        public new char BlankChar
        {
            get
            {
                return base.BlankChar;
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
                return base.Caret;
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
                return base.CharCase;
            }
            set
            {
                base.CharCase = value;
            }
        }
        /// <summary>
        /// CurrencySettings, DateSettings, Caret and Bevel hand over object references with no
        /// DefaultValue, so the designer has no default value to compare them against here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public new TLMDCurrencySettings CurrencySettings
        {
            get
            {
                return base.CurrencySettings;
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
                return base.CustomButtons;
            }
            set
            {
                base.CustomButtons = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)9)]
        public new TLMDUserButtonStyle CustomButtonsStyle
        {
            get
            {
                return base.CustomButtonsStyle;
            }
            set
            {
                base.CustomButtonsStyle = value;
            }
        }
        /// <summary>
        /// A CustomButtonWidth of 16 matches DefaultValue and is skipped when the form is saved,
        /// while 20 would be written. The attribute only informs the designer and does not itself
        /// assign 16 to the base.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(16)]
        public new int CustomButtonWidth
        {
            get
            {
                return base.CustomButtonWidth;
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
                return base.CustomButtonParentCtlXP;
            }
            // The In attribute on the setter's value only adds interop marshaling metadata;
            // managed callers still pass the bool by value as usual.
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
                return base.DateSettings;
            }
            set
            {
                base.DateSettings = value;
            }
        }
        /// <summary>
        /// Decimals of 1 matches DefaultValue and is not persisted; 2 would be. The value is passed
        /// to the base unchanged, with no range check in this class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(1)]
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
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool Flat
        {
            get
            {
                return base.Flat;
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
                return base.FocusOnMouseAbove;
            }
            set
            {
                base.FocusOnMouseAbove = value;
            }
        }
        /// <summary>
        /// Font, like About, ImageList and Text, is exposed through explicit get_, set_ and stored_
        /// methods. These forward to the base property and to the base's stored_ check, so
        /// stored_Font reports whatever TLMDCustomMaskEdit decides.
        /// </summary>
        public TFont get_Font()
        {
            return base.Font;
        }
        public void set_Font(TFont Value)
        {
            base.Font = Value;
        }
        public bool stored_Font()
        {
            return base.stored_Font();
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMD3DCaption Font3D
        {
            get
            {
                return base.Font3D;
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
                return base.ForceMaskCheck;
            }
            [param: In]
            set
            {
                base.ForceMaskCheck = value;
            }
        }
        /// <summary>
        /// ImageIndex and ImageList are forwarded independently of each other. This class does not
        /// compare the index with the list's size, so that relationship is left entirely to the
        /// base.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int ImageIndex
        {
            get
            {
                return base.ImageIndex;
            }
            set
            {
                base.ImageIndex = value;
            }
        }
        public TCustomImageList get_ImageList()
        {
            return base.ImageList;
        }
        public void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }
        public bool stored_ImageList()
        {
            return base.stored_ImageList();
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int ListIndex
        {
            get
            {
                return base.ListIndex;
            }
            set
            {
                base.ListIndex = value;
            }
        }
        /// <summary>
        /// Mask and MaskType are separate forwards. Setting one through this class does not touch
        /// the other here; any interplay between them belongs to the base.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public new string Mask
        {
            get
            {
                return base.Mask;
            }
            set
            {
                base.Mask = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)8)]
        public new TLMDMaskType MaskType
        {
            get
            {
                return base.MaskType;
            }
            set
            {
                base.MaskType = value;
            }
        }
        /// <summary>
        /// MaxLength goes straight to the base, so whatever the base does with 0 or a negative
        /// number applies unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
            set
            {
                base.MaxLength = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)10)]
        public new TLMDNumberBase NumberBase
        {
            get
            {
                return base.NumberBase;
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
                return base.OEMConvert;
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
                return base.Options;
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
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
            }
        }
        /// <summary>
        /// Suffix has no DefaultValue, so the designer has no default to compare it against here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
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
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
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
        /// set_Text passes the string on unchanged, so any masking, trimming or conversion is left
        /// to base.Text. stored_Text likewise returns the base's answer.
        /// </summary>
        public string get_Text()
        {
            return base.Text;
        }
        public void set_Text([In] string aValue)
        {
            base.Text = aValue;
        }
        public bool stored_Text()
        {
            return base.stored_Text();
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new bool Transparent
        {
            get
            {
                return base.Transparent;
            }
            set
            {
                base.Transparent = value;
            }
        }
        /// <summary>
        /// The handler accessors are marked Synchronized, so each instance call locks this control
        /// for its duration. As a result, get_, set_ and the event's add and remove cannot
        /// interleave on the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDOnBtnClick get_OnBtnClick()
        {
            return base.get_OnBtnClick();
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnBtnClick(TLMDOnBtnClick Value)
        {
            base.set_OnBtnClick(Value);
        }
        /// <summary>
        /// The event and the get_/set_ pair reach the base by two routes. add and remove go through
        /// the base event's += and -=, while set_OnBtnClick hands one delegate to
        /// base.set_OnBtnClick.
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
        /// <summary>
        /// OnUserRule follows the same pattern as OnBtnClick: synchronized get_/set_ forwards plus
        /// an event whose add and remove forward to the base event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDOnUserRule get_OnUserRule()
        {
            return base.get_OnUserRule();
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnUserRule(TLMDOnUserRule Value)
        {
            base.set_OnUserRule(Value);
        }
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
        /// <summary>
        /// RunClassConstructor runs a type initializer at most once per type, so the call does
        /// nothing further when the unit type has already been initialized.
        /// </summary>
        static TLMDMaskEdit()
        {
            // Runs the class constructor of the ZALNETOR.Vcl.ZALNETORMaskEdit unit type before
            // this class is used, so that unit's static setup has finished before any instance is
            // created. Leaving this out would let a form build the control while that unit is
            // still uninitialized.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORMaskEdit.Unit).TypeHandle);
        }
        /// <summary>
        /// The constructor body is empty. Passing aOwner through means all instance state,
        /// including the owner link, is set up by TLMDCustomMaskEdit.
        /// </summary>
        public TLMDMaskEdit(System.ComponentModel.Component aOwner) : base(aOwner)
        {
        }
    }
[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORMaskEdit")]
public partial class TLMDLabeledMaskEdit : TLMDMaskEdit
{
	/// <summary>
	/// HasBoundLabel is set only after the whole base constructor chain has finished, so whatever
	/// it enables acts on a fully constructed edit. The TLMDMaskEdit constructor does not set it.
	/// </summary>
	public TLMDLabeledMaskEdit(System.ComponentModel.Component AOwner) : base(AOwner)
    {
        HasBoundLabel = true;
    }
    /// <summary>
    /// LabelPosition, LabelSpacing and LabelSync forward to the base label settings. Their setters
    /// carry the In attribute, which does not change managed calls.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue((short)0)]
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
    /// <summary>
    /// A LabelSpacing of 3 equals DefaultValue and is omitted from saved form data, while 5 would
    /// be written. The number is passed to the base as is.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(3)]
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
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue((short)0)]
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
    /// <summary>
    /// EditLabel has only a getter, so code and the designer can change the bound label's own
    /// properties but cannot swap in another label object through this class.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    public new TLMDBoundLabel EditLabel
    {
        get
        {
            return base.EditLabel;
        }
    }
    /// <summary>
    /// This repeats the unit initialization for this type's own initializer. It is harmless if
    /// TLMDMaskEdit's static constructor has already triggered it, since the unit type initializes
    /// only once.
    /// </summary>
    static TLMDLabeledMaskEdit()
    {
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORMaskEdit.Unit).TypeHandle);
    }

}
}
