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
        public TProgressBar() : this(null) { }
        public TProgressBar(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public delegate void TSectionEvent(Borland.Vcl.ComCtrls.THeaderControl HeaderControl, Borland.Vcl.ComCtrls.THeaderSection Section);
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
        /// <summary>The selected item, or null (the host's view selects one item at a time).</summary>
        public TListItem Selected { get; set; }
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
    }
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
        public TListItems Items { get { return FItems; } }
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
