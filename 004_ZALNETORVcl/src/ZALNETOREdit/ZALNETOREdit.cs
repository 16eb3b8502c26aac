/*
 * Wraps the inherited edit control in two component classes. Their redeclared properties and
 * accessor methods pass every read and write straight to the TLMDCustomEdit base and add no logic
 * of their own. The redeclarations carry Browsable and DefaultValue attributes, so the designer's
 * property grid lists these members and compares their values against the stated defaults when it
 * decides what to reset or persist. Each class makes Unit's type initializer run before its own
 * members are used. TLMDLabeledEdit adds only a constructor that switches HasBoundLabel on, plus
 * forwarding members for the label settings and the label object.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.ActnList;

using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCaret;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETOREditAutoComplete;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.LMDSBtn;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETOREdit
{
    //*  TLMDEdit
    //*  ====================================================================*
    //*
    //*  Description   :  Enhanced TEdit
    //*
    /// <include file='doc/ZALNETOREdit.xml' path='doc/docTLMDEdit/*'/> 
    public partial class TLMDEdit : TLMDCustomEdit
    {
        /// <summary>
        /// Type initializer for TLMDEdit, run once before the first instance is created or any
        /// static member is used.
        /// </summary>
        static TLMDEdit()
        {
            // RunClassConstructor runs Unit's static constructor now if it has not run yet and
            // does nothing if it already has, so the same line repeated in the derived classes
            // costs nothing extra.
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        //  Dummy since we need About to be public
        [return: TLMDAboutVar]
        public new string get_About()
        {
            return base.About;
        }

        //  Dummy since we need About to be public
        public new void set_About([TLMDAboutVar] string Value)
        {
            base.About = Value;
        }

        /// <summary>
        /// Returns the base stored_About answer unchanged; like the other stored_ methods in this
        /// file, it adds no condition of its own.
        /// </summary>
        public new bool stored_About()
        {
            return base.stored_About();
        }

        /// <summary>
        /// Declared with new, so this member hides the base one: code typed as TLMDEdit reaches it,
        /// while code typed as TLMDCustomEdit reaches the base member directly. Both routes end at
        /// the same base value because these accessors only forward.
        /// </summary>
        [Browsable(true)]
        public new TLMDEditAutoComplete AutoComplete
        {
            // Synthetic getter and setter properties for class field AutoComplete.
            get
            {
                return base.AutoComplete;
            }

            set
            {
                // Hands the new object to the base setter unchanged; whether it is kept or its
                // values are copied is decided there, not here.
                base.AutoComplete = value;
            }

        }

        // Syntethic properties for class field AutoSelect
        [DefaultValue((short)0), Browsable(true)]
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

        // Syntethic properties for class field AutoSize
        [DefaultValue((short)0), Browsable(true)]
        public new bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }

            set
            {
                base.AutoSize = value;
            }

        }

        // Syntethic properties for class field Bevel
        [Browsable(true)]
        public new TLMDBevel Bevel
        {
            get
            {
                // Bevel, Caret and Font3D return whatever object the base holds, and their setters
                // pass a replacement straight on with no null or type check here.
                return base.Bevel;
            }

            set
            {
                base.Bevel = value;
            }

        }

        // Syntethic properties for class field Caret
        [Browsable(true)]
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

        // Syntethic properties for class field CharCase
        [DefaultValue((short)0), Browsable(true)]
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

        // Syntethic properties for class field Alignment
        [Browsable(true), DefaultValue((short)0)]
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

        // Syntethic properties for class field CustomButtons
        [Browsable(true)]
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

        // Syntethic properties for class field CustomButtonsStyle
        [Browsable(true), DefaultValue((short)9)]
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

        // Syntethic properties for class field CustomButtonWidth
        [DefaultValue(16), Browsable(true)]
        public new int CustomButtonWidth
        {
            // The DefaultValue of 16 only helps the designer if the base starts with the same
            // width; if they differ, the starting width is treated as a changed value.
            get
            {
                return base.CustomButtonWidth;
            }

            set
            {
                base.CustomButtonWidth = value;
            }

        }

        // Syntethic properties for class field CustomButtonParentCtlXP
        [Browsable(true), DefaultValue((short)0)]
        public new bool CustomButtonParentCtlXP
        {
            get
            {
                return base.CustomButtonParentCtlXP;
            }

            // [param: In] affects only interop marshaling of the value parameter; for a normal
            // managed call the forwarded assignment behaves exactly as the setters without it.
            [param: In]
            set
            {
                base.CustomButtonParentCtlXP = value;
            }

        }

        // Syntethic properties for class field Flat
        [DefaultValue((short)0), Browsable(true)]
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

        // Syntethic properties for class field FocusOnMouseAbove
        [Browsable(true), DefaultValue((short)0)]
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
        /// Font, ImageList and Text come as get_/set_/stored_ method triples instead of C#
        /// properties; each method forwards to the base property or to the base stored_ method.
        /// </summary>
        public new TFont get_Font() 
        { 
            return base.Font;
        }

        public new void set_Font(TFont Value)
        {
            base.Font = Value;
        }

        public new bool stored_Font()
        {
            return base.stored_Font();
        }

        // Syntethic properties for class field Font3D
        [Browsable(true)]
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

        // Syntethic properties for class field HideSelection
        [Browsable(true), DefaultValue((short)(-1))]
        public new bool HideSelection
        {
            get
            {
                return base.HideSelection;
            }

            set
            {
                base.HideSelection = value;
            }

        }

        // Syntethic properties for class field HighlightBack
        [Browsable(true), DefaultValue(-16777203)]
        public new TColor HighlightBack
        {
            get
            {
                return base.HighlightBack;
            }

            set
            {
                base.HighlightBack = value;
            }

        }

        // Syntethic properties for class field HighlightText
        [DefaultValue(-16777202), Browsable(true)]
        public new TColor HighlightText
        {
            get
            {
                return base.HighlightText;
            }

            set
            {
                base.HighlightText = value;
            }

        }

        // Syntethic properties for class field ImageIndex
        [Browsable(true), DefaultValue(0)]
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

        public new TCustomImageList get_ImageList()
        {
            return base.ImageList;
        }

        public new void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }

        public new bool stored_ImageList()
        {
            return base.stored_ImageList();
        }

        // Syntethic properties for class field ListIndex
        [Browsable(true), DefaultValue(0)]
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

        // Syntethic properties for class field MaxLength
        [DefaultValue(0), Browsable(true)]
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

        // Syntethic properties for class field OEMConvert
        [DefaultValue((short)0), Browsable(true)]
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

        // Syntethic properties for class field Options
        [DefaultValue((short)0), Browsable(true)]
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

        // Syntethic properties for class field PasswordChar
        [Browsable(true)]
        public new char PasswordChar
        {
            // PasswordChar carries no DefaultValue, unlike its neighbours, so the property grid
            // has no declared default to compare the character against.
            get
            {
                return base.PasswordChar;
            }

            set
            {
                base.PasswordChar = value;
            }

        }

        // Syntethic properties for class field ReadOnly
        [Browsable(true), DefaultValue((short)0)]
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

        // Syntethic properties for class field TabOnEnter
        [DefaultValue((short)0), Browsable(true)]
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

        public new string get_Text()
        {
            return base.Text;
        }

        public new void set_Text([In] string aValue)
        {
            base.Text = aValue;
        }

        /// <summary>
        /// Forwards the base stored_Text result unchanged, just like stored_Font and
        /// stored_ImageList above.
        /// </summary>
        public new bool stored_Text()
        {
            return base.stored_Text();
        }

        // Syntethic properties for class field Transparent
        [DefaultValue((short)0), Browsable(true)]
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
        /// Synchronized makes this getter hold a lock on the control instance while it runs. The
        /// setter and the event add and remove below use the same lock, so on one control only one
        /// of them runs at a time across threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TLMDOnBtnClick get_OnBtnClick()
        {
            return base.get_OnBtnClick();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnBtnClick(TLMDOnBtnClick Value)
        {
            base.set_OnBtnClick(Value);
        }

        // Custom event handler declaration for this class.
        public new event TLMDOnBtnClick OnBtnClick
        {

            // Adding a handler combines it into the base OnBtnClick event while holding the
            // instance lock; remove takes the same lock before it detaches the handler from the
            // base event.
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
        /// Passes the owner straight to the base constructor. This class sets up nothing itself, so
        /// every initial value, including those the DefaultValue attributes describe, comes from
        /// the base class.
        /// </summary>
        public TLMDEdit(Component aOwner)
            : base(aOwner)
        {
        }

    }


    //*
    //*  TLMDLabeledEdit
    //*
    //*  Description   :  TLMDEdit with a Bound Label
    //*
    /// <include file='doc/ZALNETOREdit.xml' path='doc/docTLMDLabeledEdit/*'/> 
    public partial class TLMDLabeledEdit : TLMDEdit
    {
        /// <summary>
        /// Same initializer step as TLMDEdit; because Unit's static constructor runs at most once,
        /// the repeat has no further effect.
        /// </summary>
        static TLMDLabeledEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// The TLMDEdit constructor, and through it the base, runs first, so HasBoundLabel is
        /// switched on only once the control itself has been set up.
        /// </summary>
        public TLMDLabeledEdit(Component AOwner)
            : base(AOwner)
        {
            // Setting HasBoundLabel is the only thing this class adds at construction; the label
            // members below forward to the base without doing anything extra.
            HasBoundLabel = true;
        }

        /// <summary>
        /// LabelPosition, LabelSpacing and LabelSync forward in both directions, and their setters
        /// carry [param: In] like CustomButtonParentCtlXP.
        /// </summary>
        [DefaultValue((short)0), Browsable(true)]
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
            // EditLabel has no setter here, so the label object cannot be replaced through
            // TLMDLabeledEdit; callers can only read the base reference.
            get
            {
                return base.EditLabel;
            }

        }

    }

}
