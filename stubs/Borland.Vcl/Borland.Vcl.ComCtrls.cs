// Stand-in for Borland's unit Borland.Vcl.ComCtrls (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ComCtrls
{
    public partial class TAnimate : global::Borland.Vcl.Controls.TWinControl
    {
        public TAnimate() : this(null) { }
        public TAnimate(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    [global::System.Flags] public enum TConsistentAttributes { caBold = 0x1, caColor = 0x2, caFace = 0x4, caItalic = 0x8, caSize = 0x10, caStrikeOut = 0x20, caUnderline = 0x40, caProtected = 0x80 }
    public partial class TCoolBar : global::Borland.Vcl.Controls.TWinControl
    {
        public TCoolBar() : this(null) { }
        public TCoolBar(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    [global::System.Flags] public enum TCustomDrawState { cdsSelected = 0x1, cdsGrayed = 0x2, cdsDisabled = 0x4, cdsChecked = 0x8, cdsFocused = 0x10, cdsDefault = 0x20, cdsHot = 0x40, cdsMarked = 0x80, cdsIndeterminate = 0x100, cdsShowKeyboardCues = 0x200, cdsNearHot = 0x400, cdsOtherSideHot = 0x800, cdsDropHilited = 0x1000 }
    public partial class TCustomListView : global::Borland.Vcl.Controls.TWinControl
    {
        public TCustomListView() : this(null) { }
        public TCustomListView(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomTabControl : global::Borland.Vcl.Controls.TWinControl
    {
        public TCustomTabControl() : this(null) { }
        public TCustomTabControl(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        /// <summary>Asked before the selected tab changes; OnChanging may refuse.</summary>
        protected virtual bool CanChange() { bool allow = true; if (OnChanging != null) OnChanging(this, ref allow); return allow; }
        /// <summary>Runs after the selected tab changed.</summary>
        protected virtual void Change() { if (OnChange != null) OnChange(this); }
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange { get; set; }
        public TTabChangingEvent OnChanging { get; set; }
        private readonly global::Borland.Vcl.Classes.TStrings FTabs = new global::Borland.Vcl.Classes.TStringList();
        private int FTabIndex = -1;
        /// <summary>The tab captions, one tab each.</summary>
        public global::Borland.Vcl.Classes.TStrings Tabs { get { return FTabs; } set { FTabs.Assign(value); } }
        /// <summary>The selected tab (-1: none); setting it selects without asking CanChange or calling Change, as in the VCL.</summary>
        public int TabIndex { get { return FTabIndex < FTabs.Count ? FTabIndex : -1; } set { if (value >= -1 && value < FTabs.Count) FTabIndex = value; } }
        public short TabHeight { get; set; }
        public short TabWidth { get; set; }
        public TTabPosition TabPosition { get; set; }
        public TTabStyle Style { get; set; }
        public bool MultiLine { get; set; }
        public bool MultiSelect { get; set; }
        public bool HotTrack { get; set; }
        public bool ScrollOpposite { get; set; }
        public bool RaggedRight { get; set; }
        public bool OwnerDraw { get; set; }
        public global::Borland.Vcl.ImgList.TCustomImageList Images { get; set; }
        public TDrawTabEvent OnDrawTab { get; set; }
        public TTabGetImageEvent OnGetImageIndex { get; set; }
        private int RowHeight { get { return TabHeight > 0 ? TabHeight : 20; } }
        /// <summary>Where tab Index lies: the tabs stand in one row along the top, each TabWidth wide (60 without one).</summary>
        public global::Borland.Vcl.Types.TRect TabRect(int Index)
        {
            int w = TabWidth > 0 ? TabWidth : 60;
            return new global::Borland.Vcl.Types.TRect(Index * w, 0, Index * w + w, RowHeight);
        }
        /// <summary>The tab at X, Y (-1 where there is none).</summary>
        public int IndexOfTabAt(int X, int Y)
        {
            for (int i = 0; i < FTabs.Count; i++) if (global::Borland.Vcl.Types.Unit.PtInRect(TabRect(i), new global::Borland.Vcl.Types.TPoint(X, Y))) return i;
            return -1;
        }
        /// <summary>The client area below the tab row, where the pages show.</summary>
        public global::Borland.Vcl.Types.TRect DisplayRect
        {
            get { global::Borland.Vcl.Types.TRect r = ClientRect; r.Top = global::System.Math.Min(r.Bottom, r.Top + RowHeight); return r; }
        }
        /// <summary>A click on another tab selects it when CanChange allows, then calls Change (the common control's notifications).</summary>
        public override void WMLButtonDown(ref global::Borland.Vcl.Messages.TWMMouse Message)
        {
            base.WMLButtonDown(ref Message);
            int i = IndexOfTabAt(Message.XPos, Message.YPos);
            if (i >= 0 && i != TabIndex && CanChange()) { FTabIndex = i; Change(); }
        }
    }
    public partial class TCustomTreeView : global::Borland.Vcl.Controls.TWinControl
    {
        public TCustomTreeView() : this(null) { }
        public TCustomTreeView(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public delegate void TDrawSectionEvent(Borland.Vcl.ComCtrls.THeaderControl HeaderControl, Borland.Vcl.ComCtrls.THeaderSection Section, Borland.Vcl.Types.TRect Rect, bool Pressed);
    public delegate void TDrawTabEvent(Borland.Vcl.ComCtrls.TCustomTabControl Control, int TabIndex, Borland.Vcl.Types.TRect Rect, bool Active);
    [global::System.Flags] public enum THKInvalidKeys { hcNone = 0x1, hcShift = 0x2, hcCtrl = 0x4, hcAlt = 0x8, hcShiftCtrl = 0x10, hcShiftAlt = 0x20, hcCtrlAlt = 0x40, hcShiftCtrlAlt = 0x80 }
    [global::System.Flags] public enum THKModifiers { hkShift = 0x1, hkCtrl = 0x2, hkAlt = 0x4, hkExt = 0x8 }
    public partial class THeaderControl : global::Borland.Vcl.Controls.TWinControl
    {
        public THeaderControl() : this(null) { }
        public THeaderControl(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class THeaderSection : global::Borland.Vcl.Classes.TCollectionItem { }
    public partial class THeaderSections : global::Borland.Vcl.Classes.TCollection { }
    [global::System.Flags] public enum THitTests { htAbove = 0x1, htBelow = 0x2, htNowhere = 0x4, htOnItem = 0x8, htOnButton = 0x10, htOnIcon = 0x20, htOnIndent = 0x40, htOnLabel = 0x80, htOnRight = 0x100, htOnStateIcon = 0x200, htToLeft = 0x400, htToRight = 0x800 }
    public partial class THotKey : global::Borland.Vcl.Controls.TWinControl
    {
        public THotKey() : this(null) { }
        public THotKey(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TItemChange { ctText, ctImage, ctState }
    [global::System.Flags] public enum TListHotTrackStyles { htHandPoint = 0x1, htUnderlineCold = 0x2, htUnderlineHot = 0x4 }
    public partial class TListItem : global::Borland.Vcl.Classes.TPersistent { }
    public partial class TListView : TCustomListView
    {
        public TListView() : this(null) { }
        public TListView(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TPageControl : TCustomTabControl
    {
        public TPageControl() : this(null) { }
        public TPageControl(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TProgressBar : global::Borland.Vcl.Controls.TWinControl
    {
        private int FMin, FMax = 100, FPosition;
        /// <summary>The range and the position, kept within the range.</summary>
        public int Min { get { return FMin; } set { FMin = value; if (FPosition < value) FPosition = value; } }
        public int Max { get { return FMax; } set { FMax = value; if (FPosition > value) FPosition = value; } }
        public int Position { get { return FPosition; } set { FPosition = value < FMin ? FMin : value > FMax ? FMax : value; } }
        public TProgressBar() : this(null) { }
        public TProgressBar(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    /// <summary>A section of a header resized: its index and new width.</summary>
    public delegate void TSectionEvent(object Sender, int Index, int Width);
    public delegate void TSectionNotifyEvent(Borland.Vcl.ComCtrls.THeaderControl HeaderControl, Borland.Vcl.ComCtrls.THeaderSection Section);
    public delegate void TSectionTrackEvent(Borland.Vcl.ComCtrls.THeaderControl HeaderControl, Borland.Vcl.ComCtrls.THeaderSection Section, int Width, int State);
    public partial class TStatusBar : global::Borland.Vcl.Controls.TWinControl
    {
        public TStatusBar() : this(null) { }
        public TStatusBar(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public delegate void TTabChangingEvent(object Sender, ref bool AllowChange);
    public delegate void TTabGetImageEvent(object Sender, int TabIndex, ref int ImageIndex);
    public enum TTabPosition { tpTop, tpBottom, tpLeft, tpRight }
    public partial class TTabSheet : global::Borland.Vcl.Controls.TWinControl
    {
        public TTabSheet() : this(null) { }
        public TTabSheet(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TTabStyle { tsTabs, tsButtons, tsFlatButtons }
    public partial class TToolBar : global::Borland.Vcl.Controls.TWinControl
    {
        public TToolBar() : this(null) { }
        public TToolBar(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TToolButton : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TToolButton() : this(null) { }
        public TToolButton(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        /// <summary>The popup menu the button drops down.</summary>
        public global::Borland.Vcl.Menus.TPopupMenu DropdownMenu { get; set; }
    }
    public partial class TTreeNode : global::Borland.Vcl.Classes.TPersistent { }
    public partial class TTreeView : TCustomTreeView
    {
        public TTreeView() : this(null) { }
        public TTreeView(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TUpDown : global::Borland.Vcl.Controls.TWinControl
    {
        public TUpDown() : this(null) { }
        public TUpDown(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        /// <summary>The version of the common controls library (major in the high word); there is none on this machine, so 0.</summary>
        public static int GetComCtlVersion() { return 0; }
        public static void _Initialization() { }
        /// <summary>Registers the common control window class of that kind; there is no comctl32 here, so nothing to register.</summary>
        public static void InitCommonControl(int CC) { }
    }
}

// Members the design-time editors use (part 005).
namespace Borland.Vcl.ComCtrls
{
    public partial class THotKey
    {
        /// <summary>The key combination shown in the control.</summary>
        public global::Borland.Vcl.Classes.TShortCut HotKey { get; set; }
    }
    public partial class TListItem
    {
        /// <summary>The item's place in its list view.</summary>
        public int Index { get; set; }
    }
    public partial class TCustomListView
    {
        private TListItem FSelected;
        /// <summary>The selected item, or null (the host's view selects one item at a time); a change is a state change of each item (OnChange with ctState, as LVN_ITEMCHANGED), then tells OnSelectItem (the old item unselected, then the new one selected).</summary>
        public TListItem Selected
        {
            get { return FSelected; }
            set
            {
                if (FSelected == value) return;
                TListItem old = FSelected;
                FSelected = value;
                if (old != null) { DoChange(old, TItemChange.ctState); DoSelectItem(old, false); }
                if (value != null) { DoChange(value, TItemChange.ctState); DoSelectItem(value, true); }
            }
        }
        /// <summary>The number of selected items.</summary>
        public int SelCount { get { return Selected == null ? 0 : 1; } }
    }
    public partial class TPageControl
    {
        public TTabSheet ActivePage { get; set; }
    }
    public partial class TToolButton
    {
        public int ImageIndex { get; set; } = -1;
    }
    public partial class THeaderSection
    {
        public THeaderSection(global::Borland.Vcl.Classes.TCollection Collection) : base(Collection) { }
        public string Text { get; set; }
        public int Width { get; set; } = 50;
        public global::Borland.Vcl.Classes.TAlignment Alignment { get; set; }
        /// <summary>Copies another section's text, width and alignment.</summary>
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            THeaderSection s = Source as THeaderSection;
            if (s == null) { base.Assign(Source); return; }
            Text = s.Text; Width = s.Width; Alignment = s.Alignment;
        }
    }
    public partial class THeaderSections
    {
        public THeaderSections() : base(typeof(THeaderSection)) { }
        public new THeaderSection get_Items(int Index) { return (THeaderSection)base.get_Items(Index); }
        public new THeaderSection Add() { return (THeaderSection)base.Add(); }
    }
    public partial class THeaderControl
    {
        private readonly THeaderSections FSections = new THeaderSections();
        public THeaderSections Sections { get { return FSections; } }
        public bool HotTrack { get; set; }
        public THeaderStyle Style { get; set; }
        public TSectionNotifyEvent OnSectionClick { get; set; }
        public TSectionNotifyEvent OnSectionResize { get; set; }
        public TSectionTrackEvent OnSectionTrack { get; set; }
        public TDrawSectionEvent OnDrawSection { get; set; }
    }
    public enum THeaderStyle { hsButtons, hsFlat }
    public partial class TListItem
    {
        private global::Borland.Vcl.Classes.TStrings FSubItems;
        /// <summary>The object the caller keeps with the item.</summary>
        public object Data { get; set; }
        public string Caption { get; set; }
        public global::Borland.Vcl.Classes.TStrings SubItems { get { if (FSubItems == null) FSubItems = new global::Borland.Vcl.Classes.TStringList(); return FSubItems; } }
    }
    /// <summary>A list view's items, kept in order.</summary>
    public partial class TListItems : global::Borland.Vcl.Classes.TPersistent
    {
        private readonly global::System.Collections.Generic.List<TListItem> FItems = new global::System.Collections.Generic.List<TListItem>();
        public int Count { get { return FItems.Count; } }
        public TListItem get_Items(int Index) { return FItems[Index]; }
        public TListItem this[int Index] { get { return FItems[Index]; } }
        public TListItem Add() { TListItem item = new TListItem(); item.Index = FItems.Count; FItems.Add(item); return item; }
        public void Clear() { FItems.Clear(); }
    }
    public partial class TCustomListView
    {
        private readonly TListItems FItems = new TListItems();
        public TListItems Items { get { FItems.FOwner = this; return FItems; } }
        /// <summary>The first item from StartIndex (Inclusive: that one too) whose Data is Value; Wrap goes on from the start; null where none.</summary>
        public TListItem FindData(int StartIndex, object Value, bool Inclusive, bool Wrap)
        {
            int n = FItems.Count;
            int first = Inclusive ? StartIndex : StartIndex + 1;
            for (int i = first; i < n; i++) if (Equals(FItems.get_Items(i).Data, Value)) return FItems.get_Items(i);
            if (Wrap) for (int i = 0; i < first && i < n; i++) if (Equals(FItems.get_Items(i).Data, Value)) return FItems.get_Items(i);
            return null;
        }
    }
}

// Members the list editor dialogs use (part 003): the tree view with its nodes, the status bar's panels, the animation, the tool button's state.
namespace Borland.Vcl.ComCtrls
{
    /// <summary>Where MoveTo puts a node: after the destination's last sibling, first among them, as its last or first child, or before it.</summary>
    public enum TNodeAttachMode { naAdd, naAddFirst, naAddChild, naAddChildFirst, naInsert }
    /// <summary>How the user extends a multi-selection (a set: the flags combine).</summary>
    [global::System.Flags] public enum TMultiSelectStyle { msControlSelect = 0x1, msShiftSelect = 0x2, msVisibleOnly = 0x4, msSiblingOnly = 0x8 }
    /// <summary>A node of a tree view: text, data, images, and its place among its parent's children.</summary>
    public partial class TTreeNode
    {
        internal TTreeNodes FOwner;
        internal TTreeNode FParent;
        internal readonly global::System.Collections.Generic.List<TTreeNode> FChildren = new global::System.Collections.Generic.List<TTreeNode>();
        public string Text { get; set; }
        public object Data { get; set; }
        public int ImageIndex { get; set; }
        public int SelectedIndex { get; set; }
        public bool Expanded { get; set; }
        public TTreeNode Parent { get { return FParent; } }
        public TTreeNodes Owner { get { return FOwner; } }
        /// <summary>0 for a top node, one more per parent.</summary>
        public int Level { get { return FParent == null ? 0 : FParent.Level + 1; } }
        /// <summary>The node's place among its siblings.</summary>
        public int Index { get { return Siblings().IndexOf(this); } }
        public int Count { get { return FChildren.Count; } }
        public bool HasChildren { get { return FChildren.Count > 0; } }
        public TTreeNode get_Item(int Index) { return FChildren[Index]; }
        /// <summary>The node's place in the tree view's Items (the nodes in tree order).</summary>
        public int AbsoluteIndex { get { return FOwner.FList().IndexOf(this); } }
        internal global::System.Collections.Generic.List<TTreeNode> Siblings() { return FParent == null ? FOwner.FTop : FParent.FChildren; }
        public TTreeNode getNextSibling() { global::System.Collections.Generic.List<TTreeNode> s = Siblings(); int i = s.IndexOf(this); return i + 1 < s.Count ? s[i + 1] : null; }
        public TTreeNode getPrevSibling() { global::System.Collections.Generic.List<TTreeNode> s = Siblings(); int i = s.IndexOf(this); return i > 0 ? s[i - 1] : null; }
        public TTreeNode getFirstChild() { return FChildren.Count > 0 ? FChildren[0] : null; }
        /// <summary>Selected: the tree view's selection holds the node.</summary>
        public bool Selected
        {
            get { return FOwner.Owner.FSelections.Contains(this); }
            set { if (value) FOwner.Owner.Select(this, 0); else FOwner.Owner.Deselect(this); }
        }
        public void Expand(bool Recurse) { Expanded = true; if (Recurse) foreach (TTreeNode n in FChildren) n.Expand(true); }
        public void Collapse(bool Recurse) { Expanded = false; if (Recurse) foreach (TTreeNode n in FChildren) n.Collapse(true); }
        /// <summary>Moves the node (with its children) to its place relative to Destination.</summary>
        public virtual void MoveTo(TTreeNode Destination, TNodeAttachMode Mode)
        {
            if (Destination == this) return;
            Siblings().Remove(this);
            global::System.Collections.Generic.List<TTreeNode> target;
            int at;
            switch (Mode)
            {
                case TNodeAttachMode.naAddChild: case TNodeAttachMode.naAddChildFirst:
                    FParent = Destination; target = Destination == null ? FOwner.FTop : Destination.FChildren;
                    at = Mode == TNodeAttachMode.naAddChildFirst ? 0 : target.Count; break;
                case TNodeAttachMode.naInsert:
                    FParent = Destination == null ? null : Destination.FParent; target = Siblings();
                    at = Destination == null ? target.Count : target.IndexOf(Destination); break;
                default:
                    FParent = Destination == null ? null : Destination.FParent; target = Siblings();
                    at = Mode == TNodeAttachMode.naAddFirst ? 0 : target.Count; break;
            }
            target.Insert(at, this);
        }
        /// <summary>Removes the node and its children from the tree.</summary>
        public void Delete() { DeleteChildren(); FOwner.Owner.FSelections.Remove(this); if (FOwner.Owner.FSelected == this) FOwner.Owner.FSelected = null; Siblings().Remove(this); }
        public void DeleteChildren() { while (FChildren.Count > 0) FChildren[FChildren.Count - 1].Delete(); }
        /// <summary>The node's row in the view: rows of ItemHeight pixels, indented per level; there is no window to ask.</summary>
        public global::Borland.Vcl.Types.TRect DisplayRect(bool TextOnly)
        {
            int row = 0;
            foreach (TTreeNode n in FOwner.FList()) { if (n == this) break; if (n.Visible()) row++; }
            int h = FOwner.Owner.ItemHeight;
            return global::Borland.Vcl.Types.Unit.Rect(TextOnly ? (Level + 1) * FOwner.Owner.Indent : 0, row * h, FOwner.Owner.Width, (row + 1) * h);
        }
        internal bool Visible() { for (TTreeNode p = FParent; p != null; p = p.FParent) if (!p.Expanded) return false; return true; }
    }
    /// <summary>The nodes of a tree view; Items[i] is the i-th node in tree order (each node followed by its children).</summary>
    public partial class TTreeNodes : global::Borland.Vcl.Classes.TPersistent
    {
        internal readonly global::System.Collections.Generic.List<TTreeNode> FTop = new global::System.Collections.Generic.List<TTreeNode>();
        private readonly TCustomTreeView FOwner;
        public TTreeNodes(TCustomTreeView AOwner) { FOwner = AOwner; }
        public TCustomTreeView Owner { get { return FOwner; } }
        internal global::System.Collections.Generic.List<TTreeNode> FList()
        {
            global::System.Collections.Generic.List<TTreeNode> l = new global::System.Collections.Generic.List<TTreeNode>();
            global::System.Action<global::System.Collections.Generic.List<TTreeNode>> walk = null;
            walk = delegate (global::System.Collections.Generic.List<TTreeNode> s) { foreach (TTreeNode n in s) { l.Add(n); walk(n.FChildren); } };
            walk(FTop);
            return l;
        }
        public int Count { get { return FList().Count; } }
        public TTreeNode this[int Index] { get { return FList()[Index]; } }
        public TTreeNode GetFirstNode() { return FTop.Count > 0 ? FTop[0] : null; }
        private TTreeNode NewNode(TTreeNode Parent, string S, object Ptr, int At)
        {
            TTreeNode n = new TTreeNode(); n.FOwner = this; n.FParent = Parent; n.Text = S; n.Data = Ptr;
            global::System.Collections.Generic.List<TTreeNode> s = Parent == null ? FTop : Parent.FChildren;
            s.Insert(At < 0 ? s.Count : At, n);
            return n;
        }
        /// <summary>Adds a node after the last sibling of Sibling (a top node where Sibling is null).</summary>
        public TTreeNode AddObject(TTreeNode Sibling, string S, object Ptr) { return NewNode(Sibling == null ? null : Sibling.FParent, S, Ptr, -1); }
        public TTreeNode Add(TTreeNode Sibling, string S) { return AddObject(Sibling, S, null); }
        public TTreeNode AddChildObject(TTreeNode Parent, string S, object Ptr) { return NewNode(Parent, S, Ptr, -1); }
        public TTreeNode AddChild(TTreeNode Parent, string S) { return AddChildObject(Parent, S, null); }
        public void Delete(TTreeNode Node) { Node.Delete(); }
        public void Clear() { FTop.Clear(); FOwner.FSelections.Clear(); FOwner.FSelected = null; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
    public partial class TCustomTreeView
    {
        private TTreeNodes FItems;
        internal TTreeNode FSelected;
        internal readonly global::System.Collections.Generic.List<TTreeNode> FSelections = new global::System.Collections.Generic.List<TTreeNode>();
        private global::Borland.Vcl.Graphics.TCanvas FCanvas;
        public TTreeNodes Items { get { if (FItems == null) FItems = new TTreeNodes(this); return FItems; } }
        public global::Borland.Vcl.Graphics.TCanvas Canvas { get { if (FCanvas == null) FCanvas = new global::Borland.Vcl.Graphics.TCanvas(); return FCanvas; } }
        public bool MultiSelect { get; set; }
        public TMultiSelectStyle MultiSelectStyle { get; set; } = TMultiSelectStyle.msControlSelect;
        public int ItemHeight { get; set; } = 16;
        public int Indent { get; set; } = 19;
        /// <summary>The focused node; setting it selects that node alone.</summary>
        public TTreeNode Selected
        {
            get { return FSelected; }
            set { FSelections.Clear(); FSelected = value; if (value != null) FSelections.Add(value); }
        }
        /// <summary>The number of selected nodes.</summary>
        public int SelectionCount { get { return FSelections.Count; } }
        public TTreeNode get_Selections(int Index) { return FSelections[Index]; }
        /// <summary>Selects Node: with Ctrl or Shift in a multi-select view the node is added to the selection, else it is selected alone.</summary>
        public void Select(TTreeNode Node, global::Borland.Vcl.Classes.TShiftState ShiftState)
        {
            if (MultiSelect && (ShiftState & (global::Borland.Vcl.Classes.TShiftState.ssShift | global::Borland.Vcl.Classes.TShiftState.ssCtrl)) != 0)
            { if (!FSelections.Contains(Node)) FSelections.Add(Node); FSelected = Node; }
            else Selected = Node;
        }
        public void Deselect(TTreeNode Node) { FSelections.Remove(Node); if (FSelected == Node) FSelected = FSelections.Count > 0 ? FSelections[FSelections.Count - 1] : null; }
    }
    /// <summary>A panel of a status bar: its text and width.</summary>
    public partial class TStatusPanel : global::Borland.Vcl.Classes.TCollectionItem
    {
        public TStatusPanel(global::Borland.Vcl.Classes.TCollection Collection) : base(Collection) { }
        public string Text { get; set; }
        public int Width { get; set; } = 50;
    }
    public partial class TStatusPanels : global::Borland.Vcl.Classes.TCollection
    {
        public TStatusPanels() : base(typeof(TStatusPanel)) { }
        public TStatusPanel this[int Index] { get { return (TStatusPanel)base.get_Items(Index); } }
        public new TStatusPanel Add() { return (TStatusPanel)base.Add(); }
    }
    public partial class TStatusBar
    {
        private readonly TStatusPanels FPanels = new TStatusPanels();
        public TStatusPanels Panels { get { return FPanels; } }
    }
    /// <summary>
    /// The animation control plays an AVI clip from FileName. There is no AVI player here: a clip's frame size and
    /// count are read from the file's main header (avih); a file that is not an AVI clip raises, as opening it would.
    /// </summary>
    public partial class TAnimate
    {
        private string FFileName = "";
        public bool Active { get; set; }
        public short StartFrame { get; set; } = 1;
        public short StopFrame { get; set; }
        public int FrameCount { get; private set; }
        public int FrameWidth { get; private set; }
        public int FrameHeight { get; private set; }
        public string FileName
        {
            get { return FFileName; }
            set
            {
                FFileName = value ?? ""; FrameCount = FrameWidth = FrameHeight = 0; Active = false;
                if (FFileName == "") return;
                byte[] b = global::System.IO.File.ReadAllBytes(FFileName);
                int h = b.Length >= 64 && global::System.Text.Encoding.ASCII.GetString(b, 0, 4) == "RIFF" && global::System.Text.Encoding.ASCII.GetString(b, 8, 4) == "AVI " ? IndexOf(b, "avih") : -1;
                if (h < 0 || h + 48 > b.Length) { FFileName = ""; throw new global::System.Exception("Cannot open AVI"); }
                FrameCount = global::System.BitConverter.ToInt32(b, h + 8 + 16);
                FrameWidth = global::System.BitConverter.ToInt32(b, h + 8 + 32);
                FrameHeight = global::System.BitConverter.ToInt32(b, h + 8 + 36);
                StopFrame = (short)FrameCount;
            }
        }
        private static int IndexOf(byte[] b, string s) { for (int i = 12; i + 4 <= b.Length; i++) if (b[i] == s[0] && b[i + 1] == s[1] && b[i + 2] == s[2] && b[i + 3] == s[3]) return i; return -1; }
    }
    public partial class TToolButton
    {
        /// <summary>The button stays pressed (a check button).</summary>
        public bool Down { get; set; }
    }
}

// Members the task dialog designer uses (part 007): list items' check box and image, the list view's item
// events, the page control's page index, the up-down's position.
namespace Borland.Vcl.ComCtrls
{
    public delegate void TLVChangeEvent(object Sender, TListItem Item, TItemChange Change);
    public delegate void TLVSelectItemEvent(object Sender, TListItem Item, bool Selected);
    public delegate void TUDChangingEvent(object Sender, ref bool AllowChange);
    public enum TUDBtnType { btNext, btPrev }
    public delegate void TUDClickEvent(object Sender, TUDBtnType Button);
    public partial class TListItem
    {
        internal TListItems FOwner;
        private bool FChecked;
        /// <summary>The item's check box; a change is a state change of the item (the view's OnChange with ctState).</summary>
        public bool Checked { get { return FChecked; } set { if (FChecked != value) { FChecked = value; if (FOwner != null && FOwner.FOwner != null) FOwner.FOwner.DoChange(this, TItemChange.ctState); } } }
        public int ImageIndex { get; set; } = -1;
    }
    public partial class TListItems
    {
        internal TCustomListView FOwner;
        /// <summary>Removes item Index; the items after it move up (and a selected one is unselected).</summary>
        public void Delete(int Index)
        {
            TListItem item = FItems[Index];
            if (FOwner != null && FOwner.Selected == item) FOwner.Selected = null;
            FItems.RemoveAt(Index);
            item.FOwner = null;
            for (int i = Index; i < FItems.Count; i++) FItems[i].Index = i;
        }
    }
    public partial class TCustomListView
    {
        /// <summary>An item changed (its text, image or state).</summary>
        public TLVChangeEvent OnChange { get; set; }
        /// <summary>An item was selected or unselected.</summary>
        public TLVSelectItemEvent OnSelectItem { get; set; }
        /// <summary>The items show check boxes.</summary>
        public bool Checkboxes { get; set; }
        protected internal virtual void DoChange(TListItem Item, TItemChange Change) { if (OnChange != null) OnChange(this, Item, Change); }
        protected internal virtual void DoSelectItem(TListItem Item, bool Selected) { if (OnSelectItem != null) OnSelectItem(this, Item, Selected); }
        /// <summary>The selected item's index (-1: none); setting selects that item.</summary>
        public int ItemIndex
        {
            get { return Selected == null ? -1 : Selected.Index; }
            set { Selected = value >= 0 && value < Items.Count ? Items[value] : null; }
        }
    }
    public partial class TTabSheet
    {
        private TPageControl FPageControl;
        /// <summary>The page control the sheet is a page of; setting it adds the sheet as its last page (and makes it the parent).</summary>
        public TPageControl PageControl
        {
            get { return FPageControl; }
            set
            {
                if (FPageControl == value) return;
                if (FPageControl != null) FPageControl.FPages.Remove(this);
                FPageControl = value;
                if (value != null) { value.FPages.Add(this); Parent = value; }
            }
        }
        /// <summary>The sheet's place among its page control's pages.</summary>
        public int PageIndex { get { return FPageControl == null ? -1 : FPageControl.FPages.IndexOf(this); } }
    }
    public partial class TPageControl
    {
        internal readonly global::System.Collections.Generic.List<TTabSheet> FPages = new global::System.Collections.Generic.List<TTabSheet>();
        public int PageCount { get { return FPages.Count; } }
        /// <summary>The page at Index, in page order.</summary>
        public TTabSheet get_Pages(int Index) { return FPages[Index]; }
        /// <summary>The active page's index (-1: none); setting shows that page.</summary>
        public int ActivePageIndex
        {
            get { return ActivePage == null ? -1 : FPages.IndexOf(ActivePage); }
            set { ActivePage = value >= 0 && value < FPages.Count ? FPages[value] : null; }
        }
    }
    public partial class TUpDown
    {
        private short FMin, FMax = 100, FPosition;
        private short Clamp(int Value) { return (short)(Value < FMin ? FMin : Value > FMax ? FMax : Value); }
        /// <summary>The range (0 to 100 unless set) and the position, kept within it.</summary>
        public short Min { get { return FMin; } set { FMin = value; if (FPosition < value) FPosition = value; } }
        public short Max { get { return FMax; } set { FMax = value; if (FPosition > value) FPosition = value; } }
        /// <summary>The position; with an associated edit it is the number the edit shows (as UDM_GETPOS reads it), and setting it writes the edit.</summary>
        public short Position
        {
            get { int v; if (FAssociate != null && int.TryParse(FAssociate.Text, out v)) FPosition = Clamp(v); return FPosition; }
            set { FPosition = Clamp(value); if (FAssociate != null) FAssociate.Text = FPosition.ToString(); }
        }
        private global::Borland.Vcl.Controls.TWinControl FAssociate;
        /// <summary>The control (an edit) whose text shows the position.</summary>
        public global::Borland.Vcl.Controls.TWinControl Associate { get { return FAssociate; } set { FAssociate = value; if (value != null) value.Text = FPosition.ToString(); } }
        /// <summary>Asked before an arrow click changes the position.</summary>
        public TUDChangingEvent OnChanging { get; set; }
        /// <summary>Told after an arrow click has changed the position.</summary>
        public TUDClickEvent OnClick { get; set; }
        /// <summary>A left press is an arrow click (upper half: the up arrow, btNext; lower half: the down arrow, btPrev): OnChanging is asked while the position is still the old one; allowed, the position steps by one (the edit shows it), then OnClick is told.</summary>
        public override void WMLButtonDown(ref global::Borland.Vcl.Messages.TWMMouse Message)
        {
            base.WMLButtonDown(ref Message);
            TUDBtnType button = Message.YPos < Height / 2 ? TUDBtnType.btNext : TUDBtnType.btPrev;
            bool allow = true;
            if (OnChanging != null) OnChanging(this, ref allow);
            if (!allow) return;
            Position = (short)(Position + (button == TUDBtnType.btNext ? 1 : -1));
            if (OnClick != null) OnClick(this, button);
        }
    }
}
