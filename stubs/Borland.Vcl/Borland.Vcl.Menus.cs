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
    public partial class TMenuItem : global::System.ComponentModel.Component, global::Borland.Vcl.Classes.IComponentVirtuals, global::Borland.Vcl.Classes.IPersistentVirtuals
    {
        // TComponent's virtuals (TComponent is Component), reached by TComponentHelper through IComponentVirtuals.
        protected internal virtual void Loaded() { global::Borland.Vcl.Classes.TComponentHelper.Loaded(this); }
        protected internal virtual void Notification(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Classes.TOperation Operation) { global::Borland.Vcl.Classes.TComponentHelper.Notification(this, AComponent, Operation); }
        protected internal virtual void SetName(string NewName) { global::Borland.Vcl.Classes.TComponentHelper.SetName(this, NewName); }
        protected internal virtual void GetChildren(global::Borland.Vcl.Classes.TGetChildProc Proc, global::System.ComponentModel.Component Root) { }
        protected internal virtual global::System.ComponentModel.Component GetChildOwner() { return null; }
        protected internal virtual global::System.ComponentModel.Component GetChildParent() { return this; }
        protected internal virtual void ReadState(global::Borland.Vcl.Classes.TReader Reader) { }
        protected internal virtual void WriteState(global::Borland.Vcl.Classes.TWriter Writer) { }
        protected internal virtual void DefineProperties(global::Borland.Vcl.Classes.TFiler Filer) { }
        protected internal virtual void SetChildOrder(global::System.ComponentModel.Component Child, int Order) { }
        protected internal virtual void Updating() { global::Borland.Vcl.Classes.TComponentHelper.Updating(this); }
        protected internal virtual void Updated() { global::Borland.Vcl.Classes.TComponentHelper.Updated(this); }
        protected internal virtual void PaletteCreated() { }
        protected internal virtual void ValidateRename(global::System.ComponentModel.Component AComponent, string CurName, string NewName) { global::Borland.Vcl.Classes.TComponentHelper.ValidateRename(this, AComponent, CurName, NewName); }
        protected internal virtual void ValidateContainer(global::System.ComponentModel.Component AComponent) { }
        protected internal virtual void ValidateInsert(global::System.ComponentModel.Component AComponent) { }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Loaded() { Loaded(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Notification(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Classes.TOperation Operation) { Notification(AComponent, Operation); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.SetName(string NewName) { SetName(NewName); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.GetChildren(global::Borland.Vcl.Classes.TGetChildProc Proc, global::System.ComponentModel.Component Root) { GetChildren(Proc, Root); }
        global::System.ComponentModel.Component global::Borland.Vcl.Classes.IComponentVirtuals.GetChildOwner() { return GetChildOwner(); }
        global::System.ComponentModel.Component global::Borland.Vcl.Classes.IComponentVirtuals.GetChildParent() { return GetChildParent(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ReadState(global::Borland.Vcl.Classes.TReader Reader) { ReadState(Reader); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.WriteState(global::Borland.Vcl.Classes.TWriter Writer) { WriteState(Writer); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.SetChildOrder(global::System.ComponentModel.Component Child, int Order) { SetChildOrder(Child, Order); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Updating() { Updating(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Updated() { Updated(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.PaletteCreated() { PaletteCreated(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ValidateRename(global::System.ComponentModel.Component AComponent, string CurName, string NewName) { ValidateRename(AComponent, CurName, NewName); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ValidateContainer(global::System.ComponentModel.Component AComponent) { ValidateContainer(AComponent); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ValidateInsert(global::System.ComponentModel.Component AComponent) { ValidateInsert(AComponent); }
        public global::System.ComponentModel.Component Owner { get { return global::Borland.Vcl.Classes.TComponentHelper.get_Owner(this); } }
        public string Name { get { return global::Borland.Vcl.Classes.TComponentHelper.get_Name(this); } set { global::Borland.Vcl.Classes.TComponentHelper.CallSetName(this, value); } }
        public global::Borland.Vcl.Classes.TComponentState ComponentState { get { return global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this); } }
        public int Tag { get { return global::Borland.Vcl.Classes.TComponentHelper.get_Tag(this); } set { global::Borland.Vcl.Classes.TComponentHelper.SetTag(this, value); } }
        private int FFreeState;
        /// <summary>TObject.Destroy: the owned components are freed, the component leaves its owner.</summary>
        public virtual void Destroy()
        {
            global::Borland.Vcl.Classes.TComponentHelper.Destroy(this);
            if (FParent != null) FParent.Remove(this);
            if (FFreeState == 0) { FFreeState = 1; base.Dispose(); }
        }
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose destroys (as Free does); the garbage collector's finalizer does not,
            // as in Delphi an object nobody frees is never destroyed (its destructor would run on the
            // finalizer thread, after the objects it reaches may be gone).
            if (disposing && FFreeState == 0) { FFreeState = 1; Destroy(); }
            base.Dispose(disposing);
        }
        public void Free() { if (FFreeState == 0) Destroy(); }
        // TPersistent's virtuals (Assign, AssignTo, GetOwner, GetNamePath).
        public virtual void Assign(global::System.MarshalByRefObject Source) { global::Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source); }
        protected internal virtual void AssignTo(global::System.MarshalByRefObject Dest) { global::Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest); }
        void global::Borland.Vcl.Classes.IPersistentVirtuals.AssignTo(global::System.MarshalByRefObject Dest) { AssignTo(Dest); }
        void global::Borland.Vcl.Classes.IPersistentVirtuals.DefineProperties(global::Borland.Vcl.Classes.TFiler Filer) { DefineProperties(Filer); }
        protected internal virtual global::System.MarshalByRefObject GetOwner() { return Owner; }
        global::System.MarshalByRefObject global::Borland.Vcl.Classes.IPersistentVirtuals.GetOwner() { return GetOwner(); }
        public virtual string GetNamePath() { return Name; }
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
        public void FreeNotification(global::System.ComponentModel.Component AComponent) { global::Borland.Vcl.Classes.TComponentHelper.FreeNotification(this, AComponent); }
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
