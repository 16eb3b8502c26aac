// Stand-in for Borland's unit Borland.Vcl.StdCtrls (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.StdCtrls
{
    public partial class TButton : TButtonControl
    {
        private bool FDefault;
        /// <summary>The form's default button (the one Enter presses).</summary>
        public bool Default { get { return FDefault; } set { if (FDefault != value) { FDefault = value; SetButtonStyle(value); } } }
        /// <summary>The form's cancel button (the one Esc presses).</summary>
        public bool Cancel { get; set; }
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
        private global::Borland.Vcl.Classes.TStringList FItems;
        private global::System.Collections.Generic.List<int> FSelected = new global::System.Collections.Generic.List<int>();
        private int FItemIndex = -1;
        private int FTopIndex;
        private int FItemHeight = 16;
        private global::Borland.Vcl.Graphics.TCanvas FCanvas;
        /// <summary>The list box's strings; a sorted list box keeps them sorted. Setting copies the given strings.</summary>
        public global::Borland.Vcl.Classes.TStrings Items
        {
            get { if (FItems == null) FItems = new global::Borland.Vcl.Classes.TStringList(); return FItems; }
            set { Items.Assign(value); }
        }
        private int FVirtualCount;
        /// <summary>The number of items; a virtual list box (lbVirtual, lbVirtualOwnerDraw) keeps the count it is given.</summary>
        public int Count
        {
            get { return Style == TListBoxStyle.lbVirtual || Style == TListBoxStyle.lbVirtualOwnerDraw ? FVirtualCount : Items.Count; }
            set { if (Style == TListBoxStyle.lbVirtual || Style == TListBoxStyle.lbVirtualOwnerDraw) FVirtualCount = value; }
        }
        /// <summary>The selected item, -1 for none; an index outside the items selects none.</summary>
        public virtual int ItemIndex
        {
            get { return FItemIndex < Items.Count ? FItemIndex : -1; }
            set { FItemIndex = value >= 0 && value < Items.Count ? value : -1; if (!MultiSelect) { FSelected.Clear(); if (FItemIndex >= 0) FSelected.Add(FItemIndex); } }
        }
        public bool get_Selected(int Index) { if (Index < 0 || Index >= Items.Count) throw new global::Borland.Vcl.Classes.EListError("List index out of bounds (" + Index + ")"); return MultiSelect ? FSelected.Contains(Index) : Index == ItemIndex; }
        public void set_Selected(int Index, bool Value)
        {
            if (Index < 0 || Index >= Items.Count) throw new global::Borland.Vcl.Classes.EListError("List index out of bounds (" + Index + ")");
            if (!MultiSelect) { if (Value) ItemIndex = Index; else if (ItemIndex == Index) ItemIndex = -1; return; }
            if (Value && !FSelected.Contains(Index)) FSelected.Add(Index);
            if (!Value) FSelected.Remove(Index);
        }
        public int SelCount { get { return MultiSelect ? FSelected.Count : -1; } }
        public TLBGetDataEvent OnData { get; set; }
        public TLBGetDataObjectEvent OnDataObject { get; set; }
        public TLBFindDataEvent OnDataFind { get; set; }
        public bool AutoComplete { get; set; } = true;
        public int Columns { get; set; }
        /// <summary>The data the list keeps with item Index (the object stored beside its string).</summary>
        protected internal virtual object GetItemData(int Index) { return Items.get_Objects(Index); }
        protected internal virtual void SetItemData(int Index, object AData) { Items.set_Objects(Index, AData); }
        /// <summary>The item's data as the list box's descendants give it (GetItemData).</summary>
        protected internal virtual object InternalGetItemData(int Index) { return GetItemData(Index); }
        protected internal virtual void InternalSetItemData(int Index, object AData) { SetItemData(Index, AData); }
        /// <summary>Removes item Index.</summary>
        protected internal virtual void DeleteString(int Index) { Items.Delete(Index); }
        /// <summary>Removes every item.</summary>
        protected internal virtual void ResetContent() { Items.Clear(); }
        /// <summary>The text of item Index of a virtual list box, from OnData (empty without a handler).</summary>
        protected internal virtual string DoGetData(int Index) { string Result = ""; if (OnData != null) OnData(this, Index, ref Result); return Result; }
        public TListBoxStyle Style { get; set; }
        public bool Sorted { get { return ((global::Borland.Vcl.Classes.TStringList)Items).Sorted; } set { ((global::Borland.Vcl.Classes.TStringList)Items).Sorted = value; } }
        public bool MultiSelect { get; set; }
        public bool ExtendedSelect { get; set; } = true;
        public bool IntegralHeight { get; set; }
        public virtual int ItemHeight { get { return FItemHeight; } set { if (value > 0) FItemHeight = value; } }
        public global::Borland.Vcl.Forms.TBorderStyle BorderStyle { get; set; } = global::Borland.Vcl.Forms.TBorderStyle.bsSingle;
        public int TopIndex { get { return FTopIndex; } set { FTopIndex = value < 0 ? 0 : value; } }
        public global::Borland.Vcl.Graphics.TCanvas Canvas { get { if (FCanvas == null) FCanvas = new global::Borland.Vcl.Graphics.TCanvas(); return FCanvas; } }
        /// <summary>The rectangle of item Index: rows of ItemHeight from the top index down.</summary>
        public global::Borland.Vcl.Types.TRect ItemRect(int Index)
        {
            int top = (Index - TopIndex) * ItemHeight;
            return global::Borland.Vcl.Types.Unit.Rect(0, top, ClientWidth, top + ItemHeight);
        }
        /// <summary>The item under Pos; past the last item, -1 when Existing is set, else the item count.</summary>
        public int ItemAtPos(global::Borland.Vcl.Types.TPoint Pos, bool Existing)
        {
            if (Pos.Y >= 0 && Pos.X >= 0 && Pos.X < ClientWidth)
            {
                int i = TopIndex + Pos.Y / ItemHeight;
                if (i < Items.Count) return i;
            }
            return Existing ? -1 : Items.Count;
        }
    }
    public partial class TCustomMemo : TCustomEdit
    {
        public TCustomMemo() : this(null) { }
        public TCustomMemo(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public bool WantTabs { get; set; }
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
        private bool FChecked;
        /// <summary>Whether the button is the checked one of its group: checking it clears the other radio buttons of its parent.</summary>
        public bool Checked
        {
            get { return FChecked; }
            set
            {
                FChecked = value;
                for (int i = 0; value && Parent != null && i < Parent.ControlCount; i++) { TRadioButton r = Parent.get_Controls(i) as TRadioButton; if (r != null && r != this) r.Checked = false; }
            }
        }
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

// Members the design-time editors and their controls use (part 005).
namespace Borland.Vcl.StdCtrls
{
    public partial class TCustomComboBox
    {
        /// <summary>Empties the items and the text.</summary>
        public virtual void Clear() { Items.Clear(); ItemIndex = -1; Text = ""; }
        private global::Borland.Vcl.Classes.TStrings FItems;
        private global::Borland.Vcl.Graphics.TCanvas FCanvas;
        public global::Borland.Vcl.Classes.TStrings Items { get { if (FItems == null) FItems = new TComboBoxItems(this); return FItems; } set { Items.Assign(value); } }
        /// <summary>The combo's items: as in the Windows list, inserting or deleting before the selected item keeps that item selected, deleting it selects none;
        /// an item inserted goes where it is asked, sorted combo or not (CB_INSERTSTRING).</summary>
        private sealed class TComboBoxItems : global::Borland.Vcl.Classes.TStringList
        {
            private readonly TCustomComboBox FOwner;
            public TComboBoxItems(TCustomComboBox Owner) { FOwner = Owner; }
            public override void InsertObject(int Index, string S, object AObject)
            {
                if (Index < 0 || Index > Count) throw new global::Borland.Vcl.Classes.EStringListError(string.Format("List index out of bounds ({0})", Index));
                InsertItem(Index, S, AObject);
            }
            protected internal override void InsertItem(int Index, string S, object AObject) { base.InsertItem(Index, S, AObject); if (FOwner.FItemIndex >= Index) FOwner.FItemIndex++; }
            public override void Delete(int Index) { base.Delete(Index); if (Index < FOwner.FItemIndex) FOwner.FItemIndex--; else if (Index == FOwner.FItemIndex) FOwner.FItemIndex = -1; }
            public override void Clear() { base.Clear(); FOwner.FItemIndex = -1; }
        }
        private int FItemIndex = -1;
        /// <summary>The selected item's index, -1 where none; selecting shows the item's text in the combo (none: empty).</summary>
        public int ItemIndex
        {
            get { return FItemIndex; }
            set { FItemIndex = value >= 0 && value < Items.Count ? value : -1; Text = FItemIndex >= 0 ? Items[FItemIndex] : ""; }
        }
        public global::Borland.Vcl.Graphics.TCanvas Canvas { get { if (FCanvas == null) FCanvas = new global::Borland.Vcl.Graphics.TCanvas(); return FCanvas; } }
        public TComboBoxStyle Style { get; set; }
        public int DropDownCount { get; set; } = 8;
        public int ItemHeight { get; set; } = 16;
        public global::Borland.Vcl.Classes.TNotifyEvent OnDropDown { get; set; }
        /// <summary>The window of the combo's edit part; the stand-in's combo has no separate one.</summary>
        public uint EditHandle { get { return 0; } }
        /// <summary>The window of the combo's drop-down list; the stand-in's combo has no separate one.</summary>
        public uint ListHandle { get { return 0; } }
        public bool Sorted { get { return ((global::Borland.Vcl.Classes.TStringList)Items).Sorted; } set { ((global::Borland.Vcl.Classes.TStringList)Items).Sorted = value; } }
        public int SelStart { get; set; }
        public int SelLength { get; set; }
        public int MaxLength { get; set; }
        /// <summary>The edit of a drop-down or simple combo: after KeyPress, a typed character replaces the selection at the caret; Backspace removes the selection or the character before the caret.</summary>
        public override void WMChar(ref global::Borland.Vcl.Messages.TWMKey Message) { base.WMChar(ref Message); char c = (char)Message.CharCode; if (Style <= TComboBoxStyle.csSimple && (c >= ' ' || c == '\b')) EditText(c == '\b' && SelLength == 0 ? SelStart - 1 : SelStart, c == '\b' ? "" : c.ToString(), 0); }
        /// <summary>The edit of a drop-down or simple combo: after KeyDown, Delete removes the selection or the character after the caret.</summary>
        public override void WMKeyDown(ref global::Borland.Vcl.Messages.TWMKey Message) { base.WMKeyDown(ref Message); if (Style <= TComboBoxStyle.csSimple && Message.CharCode == global::Borland.Vcl.Windows.Unit.VK_DELETE) EditText(SelStart, "", 1); }
        /// <summary>The edit's text from From to the selection's end (at least MinLength past From) gives way to S; the caret follows S; a changed text raises Change (CBN_EDITCHANGE).</summary>
        private void EditText(int From, string S, int MinLength) { string t = Text ?? ""; From = global::System.Math.Max(0, global::System.Math.Min(From, t.Length)); int To = global::System.Math.Min(t.Length, global::System.Math.Max(SelStart + SelLength, From + MinLength)); Text = t.Substring(0, From) + S + t.Substring(To); SelStart = From + S.Length; SelLength = 0; if (Text != t) Change(); }
        public global::Borland.Vcl.Classes.TNotifyEvent OnCloseUp { get; set; }
        private bool FDroppedDown;
        /// <summary>Whether the list is dropped down; dropping it raises DropDown (OnDropDown), closing it CloseUp (OnCloseUp).</summary>
        public bool DroppedDown
        {
            get { return FDroppedDown; }
            set { if (value == FDroppedDown) return; FDroppedDown = value; if (value) DropDown(); else CloseUp(); }
        }
        protected internal virtual void DropDown() { if (OnDropDown != null) OnDropDown(this); }
        protected internal virtual void CloseUp() { if (OnCloseUp != null) OnCloseUp(this); }
        /// <summary>A message for the combo's edit or list window (ComboWnd); the stand-in has none to pass on.</summary>
        protected internal virtual void ComboWndProc(ref global::Borland.Vcl.Messages.TMessage Message, uint ComboWnd, global::System.IntPtr ComboProc) { }
        /// <summary>CBN_SELCHANGE (the user chose an item): the text takes the item, then Click and Change (OnChange).</summary>
        public override void CNCommand(ref global::Borland.Vcl.Messages.TWMCommand Message)
        {
            if (Message.NotifyCode != global::Borland.Vcl.Windows.Unit.CBN_SELCHANGE) return;
            Text = ItemIndex >= 0 && ItemIndex < Items.Count ? Items[ItemIndex] : "";
            Click();
            Change();
        }
    }
    public partial class TButton
    {
        /// <summary>The result a click gives the button's form (mrOk, mrCancel, ...); 0 gives none.</summary>
        public int ModalResult { get; set; }
        /// <summary>A click: the form takes the button's ModalResult, then OnClick.</summary>
        protected internal override void Click()
        {
            global::Borland.Vcl.Forms.TCustomForm Form = global::Borland.Vcl.Forms.Unit.GetParentForm(this);
            if (Form != null) Form.ModalResult = ModalResult;
            base.Click();
        }
        /// <summary>BM_CLICK: the button is pressed as by the user.</summary>
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Windows.Unit.BM_CLICK)]
        public virtual void BMClick(ref global::Borland.Vcl.Messages.TMessage Message) { Click(); }
        /// <summary>The native button's keyboard press: releasing the space bar clicks it.</summary>
        public override void WMKeyUp(ref global::Borland.Vcl.Messages.TWMKey Message) { base.WMKeyUp(ref Message); if (Message.CharCode == 0x20) Click(); }
        /// <summary>CM_DIALOGKEY: Return presses the Default button, Esc the Cancel one.</summary>
        public override void CMDialogKey(ref global::Borland.Vcl.Messages.TWMKey Message)
        {
            if (((Message.CharCode == 13 && Default) || (Message.CharCode == 27 && Cancel)) && CanFocus()) { Click(); Message.Result = new global::System.IntPtr(1); }
            else base.CMDialogKey(ref Message);
        }
        /// <summary>CM_DIALOGCHAR: the button whose caption has the character as its accelerator is pressed.</summary>
        public override void CMDialogChar(ref global::Borland.Vcl.Messages.TWMKey Message)
        {
            if (global::Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && CanFocus()) { Click(); Message.Result = new global::System.IntPtr(1); }
            else base.CMDialogChar(ref Message);
        }
    }
    public partial class TCustomLabel
    {
        public TTextLayout Layout { get; set; }
        /// <summary>Draws (or with DT_CALCRECT measures into Rect) the caption on the label's canvas with DrawText's Flags.</summary>
        protected internal virtual void DoDrawText(ref global::Borland.Vcl.Types.TRect Rect, int Flags)
        {
            global::Borland.Vcl.Windows.Unit.DrawText(Canvas.Handle, Caption ?? "", -1, ref Rect, (uint)Flags);
        }
        public global::Borland.Vcl.Classes.TAlignment Alignment { get; set; }
        public global::Borland.Vcl.Controls.TWinControl FocusControl { get; set; }
        public bool ShowAccelChar { get; set; } = true;
        public bool Transparent { get; set; }
        public bool stored_Transparent() { return true; }
        /// <summary>The text the label shows: its caption.</summary>
        protected internal virtual string GetLabelText() { return Caption; }
    }
}

// Members the list editor dialogs use (part 003).
namespace Borland.Vcl.StdCtrls
{
    public partial class TCustomCheckBox
    {
        private TCheckBoxState FState = TCheckBoxState.cbUnchecked;
        /// <summary>The box's state; a change is a click (OnClick), as in the VCL.</summary>
        public TCheckBoxState State { get { return FState; } set { if (FState != value) { FState = value; Click(); } } }
        public bool Checked { get { return FState == TCheckBoxState.cbChecked; } set { State = value ? TCheckBoxState.cbChecked : TCheckBoxState.cbUnchecked; } }
        /// <summary>BM_CLICK: the user clicks the box, which turns it over (its click, OnClick).</summary>
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Windows.Unit.BM_CLICK)]
        public virtual void BMClick(ref global::Borland.Vcl.Messages.TMessage Message) { Checked = !Checked; }
    }
    public partial class TCustomListBox
    {
        /// <summary>Removes all items.</summary>
        public virtual void Clear() { Items.Clear(); ItemIndex = -1; }
    }
    public partial class TCustomEdit
    {
        /// <summary>The selected part of the text; setting replaces it.</summary>
        public string SelText
        {
            get { string t = Text ?? ""; int s = global::System.Math.Min(SelStart, t.Length); return t.Substring(s, global::System.Math.Min(SelLength, t.Length - s)); }
            set { string t = Text ?? ""; int s = global::System.Math.Min(SelStart, t.Length); string v = value ?? ""; FUndoText = t; Text = t.Substring(0, s) + v + t.Substring(s + global::System.Math.Min(SelLength, t.Length - s)); SelStart = s + v.Length; SelLength = 0; }
        }
        private string FUndoText;
        /// <summary>Takes back the last edit made through the selection (typing over it, cut, paste, clear).</summary>
        public void Undo() { if (FUndoText == null) return; string t = Text; Text = FUndoText; FUndoText = t; }
        public void ClearSelection() { SelText = ""; }
        public void CopyToClipboard() { global::Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = SelText; }
        public void CutToClipboard() { CopyToClipboard(); ClearSelection(); }
        public void PasteFromClipboard() { SelText = global::Borland.Vcl.Clipbrd.Unit.Clipboard().AsText; }
    }
}
namespace Borland.Vcl.StdCtrls
{
    public partial class TCustomLabel
    {
        /// <summary>The caption wraps at the label's width.</summary>
        public bool WordWrap { get; set; }
    }
}

// Members the design-time editors use (part 002).
namespace Borland.Vcl.StdCtrls
{
    public partial class TRadioButton
    {
        /// <summary>BM_CLICK: the user clicks the button: it becomes the checked one, then OnClick.</summary>
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Windows.Unit.BM_CLICK)]
        public virtual void BMClick(ref global::Borland.Vcl.Messages.TMessage Message) { Checked = true; Click(); }
    }
}
