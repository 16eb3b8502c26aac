// Stand-in for Borland's unit Borland.Vcl.Menus (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Menus
{
    public partial class TMainMenu : TMenu
    {
        public TMainMenu() : this(null) { }
        public TMainMenu(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TMenu : global::Borland.Vcl.Classes.TComponentRoot
    {
        public TMenu() : this(null) { }
        public TMenu(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }
    [global::System.Flags] public enum TMenuAnimation { maLeftToRight = 0x1, maRightToLeft = 0x2, maTopToBottom = 0x4, maBottomToTop = 0x8, maNone = 0x10 }
    public partial class TMenuItem : global::Borland.Vcl.Classes.TComponentRoot
    {
        /// <summary>TMenuItem.Destroy: the item leaves its parent item, then is destroyed as a component.</summary>
        public override void Destroy()
        {
            if (FParent != null) FParent.Remove(this);
            base.Destroy();
        }
        public TMenuItem() : this(null) { }
        public TMenuItem(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }
    public partial class TPopupMenu : TMenu
    {
        public TPopupMenu() : this(null) { }
        public TPopupMenu(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public global::Borland.Vcl.Types.TPoint PopupPoint { get; private set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnPopup { get; set; }
        /// <summary>Shows the menu at the screen point: no menu is shown here (no user to pick an item); the point is kept and OnPopup fires.</summary>
        public virtual void Popup(int X, int Y)
        {
            PopupPoint = new global::Borland.Vcl.Types.TPoint(X, Y);
            if (OnPopup != null) OnPopup(this);
        }
    }

    public static partial class Unit
    {
        /// <summary>A shortcut's text: its modifiers (Shift+, Ctrl+, Alt+) and its key's name; "" for a key with no name.</summary>
        public static string ShortCutToText(global::Borland.Vcl.Classes.TShortCut ShortCut)
        {
            int key = ShortCut & 0xFF;
            string[] special = { "BkSp", "Tab", "Esc", "Enter", "Space", "PgUp", "PgDn", "End", "Home", "Left", "Up", "Right", "Down", "Ins", "Del" };
            int i = global::System.Array.IndexOf(new[] { 0x08, 0x09, 0x1B, 0x0D, 0x20, 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x2D, 0x2E }, key);
            string name = i >= 0 ? special[i] : (key >= '0' && key <= '9') || (key >= 'A' && key <= 'Z') ? ((char)key).ToString() : key >= 0x70 && key <= 0x87 ? "F" + (key - 0x6F) : "";
            if (name == "") return "";
            return ((ShortCut & 0x2000) != 0 ? "Shift+" : "") + ((ShortCut & 0x4000) != 0 ? "Ctrl+" : "") + ((ShortCut & 0x8000) != 0 ? "Alt+" : "") + name;
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// Members the design-time editors use (part 005).
namespace Borland.Vcl.Menus
{
    public partial class TMenuItem
    {
        private readonly global::System.Collections.Generic.List<TMenuItem> FItems = new global::System.Collections.Generic.List<TMenuItem>();
        public string Caption { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnClick { get; set; }
        /// <summary>Adds Item at the end of this item's submenu.</summary>
        public void Add(TMenuItem Item) { Insert(FItems.Count, Item); }
        private TMenuItem FParent;
        /// <summary>The item whose submenu holds this one.</summary>
        public TMenuItem Parent { get { return FParent; } }
        public int Count { get { return FItems.Count; } }
        public TMenuItem this[int Index] { get { return FItems[Index]; } }
        public int IndexOf(TMenuItem Item) { return FItems.IndexOf(Item); }
        /// <summary>Puts Item at Index of this item's submenu, taking it out of the submenu it was in.</summary>
        public void Insert(int Index, TMenuItem Item)
        {
            if (Item.FParent != null) Item.FParent.Remove(Item);
            FItems.Insert(Index, Item);
            Item.FParent = this;
        }
        /// <summary>Takes the item at Index out of the submenu (it is not freed).</summary>
        public void Delete(int Index) { TMenuItem item = FItems[Index]; FItems.RemoveAt(Index); item.FParent = null; }
        public void Remove(TMenuItem Item) { int i = FItems.IndexOf(Item); if (i >= 0) Delete(i); }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string Hint { get; set; }
        public global::Borland.Vcl.Classes.THelpContext HelpContext { get; set; }
    }
    public partial class TMenu
    {
        /// <summary>TComponent.FreeNotification: AComponent is told when this menu goes.</summary>
        public void FreeNotification(global::System.ComponentModel.Component AComponent) { global::Borland.Vcl.Classes.TComponentHelper.FreeNotification(this, AComponent); }
        private TMenuItem FItems;
        /// <summary>The menu's top item, whose submenu holds the menu's items.</summary>
        public TMenuItem Items { get { if (FItems == null) FItems = new TMenuItem(this); return FItems; } }
    }
}

// Members the list editor dialogs use (part 003).
namespace Borland.Vcl.Menus
{
    public partial class TMenuItem
    {
        /// <summary>The item shows a check mark.</summary>
        public bool Checked { get; set; }
    }
}
