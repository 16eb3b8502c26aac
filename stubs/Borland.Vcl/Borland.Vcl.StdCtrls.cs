// Stand-in for Borland's unit Borland.Vcl.StdCtrls (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.StdCtrls
{
    public partial class TButton : TButtonControl
    {
        private bool FDefault;
        /// <summary>The form's default button (the one Enter presses).</summary>
        public bool Default { get { return FDefault; } set { if (FDefault != value) { FDefault = value; SetButtonStyle(value); } } }
        protected internal virtual void SetButtonStyle(bool ADefault) { }
        public TButton() : this(null) { }
        public TButton(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TButtonControl : global::Borland.Vcl.Controls.TWinControl
    {
        public TButtonControl() : this(null) { }
        public TButtonControl(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCheckBox : TCustomCheckBox
    {
        public TCheckBox() : this(null) { }
        public TCheckBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TCheckBoxState { cbUnchecked, cbChecked, cbGrayed }
    public partial class TComboBox : TCustomComboBox
    {
        public TComboBox() : this(null) { }
        public TComboBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TComboBoxStyle { csDropDown, csSimple, csDropDownList, csOwnerDrawFixed, csOwnerDrawVariable }
    public partial class TCustomCheckBox : TButtonControl
    {
        public TCustomCheckBox() : this(null) { }
        public TCustomCheckBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomComboBox : global::Borland.Vcl.Controls.TWinControl
    {
        public TDrawItemEvent OnDrawItem { get; set; }
        public TMeasureItemEvent OnMeasureItem { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange { get; set; }
        protected internal virtual void DrawItem(int Index, global::Borland.Vcl.Types.TRect Rect, global::Borland.Vcl.Windows.TOwnerDrawState State) { if (OnDrawItem != null) OnDrawItem(this, Index, Rect, State); }
        protected internal virtual void MeasureItem(int Index, ref int Height) { if (OnMeasureItem != null) OnMeasureItem(this, Index, ref Height); }
        /// <summary>The text or selection changed: raises OnChange.</summary>
        protected internal virtual void Change() { if (OnChange != null) OnChange(this); }
        public TCustomComboBox() : this(null) { }
        public TCustomComboBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomEdit : global::Borland.Vcl.Controls.TWinControl
    {
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange { get; set; }
        /// <summary>The text changed: raises OnChange.</summary>
        protected internal virtual void Change() { if (OnChange != null) OnChange(this); }
        public TCustomEdit() : this(null) { }
        public TCustomEdit(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        // Members the spin edits use (the host keeps them as plain state).
        public bool AutoSelect { get; set; } = true;
        public global::Borland.Vcl.Forms.TBorderStyle BorderStyle { get; set; } = global::Borland.Vcl.Forms.TBorderStyle.bsSingle;
        public int MaxLength { get; set; }
        public bool ReadOnly { get; set; }
        public int SelStart { get; set; }
        public int SelLength { get; set; }
        public void SelectAll() { SelStart = 0; SelLength = Text == null ? 0 : Text.Length; }
        public override void CMTextChanged(ref global::Borland.Vcl.Messages.TMessage Message) { base.CMTextChanged(ref Message); Change(); }
    }
    public partial class TCustomGroupBox : global::Borland.Vcl.Controls.TCustomControl
    {
        public TCustomGroupBox() : this(null) { }
        public TCustomGroupBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomLabel : global::Borland.Vcl.Controls.TGraphicControl
    {
        /// <summary>Fits the label to its text where AutoSize is on (the text is measured on its canvas).</summary>
        protected virtual void AdjustBounds() { }
        public TCustomLabel() : this(null) { }
        public TCustomLabel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        /// <summary>Sizes the label to its caption when AutoSize is on; the plain label has no text metrics to size by.</summary>
    }
    public partial class TCustomListBox : global::Borland.Vcl.Controls.TWinControl
    {
        public TDrawItemEvent OnDrawItem { get; set; }
        public TMeasureItemEvent OnMeasureItem { get; set; }
        /// <summary>An owner-drawn item: raises OnDrawItem.</summary>
        protected internal virtual void DrawItem(int Index, global::Borland.Vcl.Types.TRect Rect, global::Borland.Vcl.Windows.TOwnerDrawState State) { if (OnDrawItem != null) OnDrawItem(this, Index, Rect, State); }
        protected internal virtual void MeasureItem(int Index, ref int Height) { if (OnMeasureItem != null) OnMeasureItem(this, Index, ref Height); }
        public virtual void ClearSelection() { }
        public virtual void DeleteSelected() { }
        public TCustomListBox() : this(null) { }
        public TCustomListBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomMemo : TCustomEdit
    {
        public TCustomMemo() : this(null) { }
        public TCustomMemo(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        private global::Borland.Vcl.Classes.TStringList FLines;
        /// <summary>The memo's lines; a change to them is a change of the memo (OnChange). Setting copies the given lines.</summary>
        public global::Borland.Vcl.Classes.TStrings Lines
        {
            get
            {
                if (FLines == null) { FLines = new global::Borland.Vcl.Classes.TStringList(); FLines.OnChange = delegate (object Sender) { Change(); }; }
                return FLines;
            }
            set { Lines.Assign(value); }
        }
        public TScrollStyle ScrollBars { get; set; }
    }
    public delegate void TDrawItemEvent(Borland.Vcl.Controls.TWinControl Control, int Index, Borland.Vcl.Types.TRect Rect, Borland.Vcl.Windows.TOwnerDrawState State);
    public partial class TEdit : TCustomEdit
    {
        public TEdit() : this(null) { }
        public TEdit(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TEditCharCase { ecNormal, ecUpperCase, ecLowerCase }
    public partial class TGroupBox : TCustomGroupBox
    {
        public TGroupBox() : this(null) { }
        public TGroupBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public delegate int TLBFindDataEvent(Borland.Vcl.Controls.TWinControl Control, string FindString);
    public delegate void TLBGetDataEvent(Borland.Vcl.Controls.TWinControl Control, int Index, ref string Data);
    public delegate void TLBGetDataObjectEvent(Borland.Vcl.Controls.TWinControl Control, int Index, ref object DataObject);
    public partial class TLabel : TCustomLabel
    {
        public TLabel() : this(null) { }
        public TLabel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TListBox : TCustomListBox
    {
        public TListBox() : this(null) { }
        public TListBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TListBoxStyle { lbStandard, lbOwnerDrawFixed, lbOwnerDrawVariable, lbVirtual, lbVirtualOwnerDraw }
    public delegate void TMeasureItemEvent(Borland.Vcl.Controls.TWinControl Control, int Index, ref int Height);
    public partial class TMemo : TCustomMemo
    {
        public TMemo() : this(null) { }
        public TMemo(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TRadioButton : TButtonControl
    {
        public TRadioButton() : this(null) { }
        public TRadioButton(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TScrollCode { scLineUp, scLineDown, scPageUp, scPageDown, scPosition, scTrack, scTop, scBottom, scEndScroll }
    public delegate void TScrollEvent(object Sender, TScrollCode ScrollCode, ref int ScrollPos);
    public enum TScrollStyle { ssNone, ssHorizontal, ssVertical, ssBoth }
    public partial class TStaticText : global::Borland.Vcl.Controls.TWinControl
    {
        public TStaticText() : this(null) { }
        public TStaticText(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TTextLayout { tlTop, tlCenter, tlBottom }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TCustomLabel
    {
        /// <summary>The metaclass of TCustomLabel.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TCustomLabel).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }
    public partial class TCustomEdit
    {
        /// <summary>The metaclass of TCustomEdit.</summary>
        public partial class __n06901dfa213556ccbfac644c : global::Borland.Delphi.System.TClass
        {
            public __n06901dfa213556ccbfac644c() { FInstanceTypeHandle = typeof(TCustomEdit).TypeHandle; }
            public static __n06901dfa213556ccbfac644c __nb235c1e93c71e7796b98d39c = new __n06901dfa213556ccbfac644c();
        }
    }
    public partial class TCustomListBox
    {
        /// <summary>The metaclass of TCustomListBox.</summary>
        public partial class __n5afdc34f78a814b0e2751639 : global::Borland.Delphi.System.TClass
        {
            public __n5afdc34f78a814b0e2751639() { FInstanceTypeHandle = typeof(TCustomListBox).TypeHandle; }
            public static __n5afdc34f78a814b0e2751639 __nb235c1e93c71e7796b98d39c = new __n5afdc34f78a814b0e2751639();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
