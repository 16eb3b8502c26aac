// Stand-in for Borland's unit Borland.Vcl.ExtCtrls (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ExtCtrls
{
    public partial class TBevel : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TBevel() : this(null) { }
        public TBevel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    /// <summary>Which colours a colour box lists (a set: the flags combine).</summary>
    [global::System.Flags] public enum TColorBoxStyle { cbStandardColors = 0x1, cbExtendedColors = 0x2, cbSystemColors = 0x4, cbIncludeNone = 0x8, cbIncludeDefault = 0x10, cbCustomColor = 0x20, cbPrettyNames = 0x40, cbCustomColors = 0x80 }
    public partial class TColorBox : global::Borland.Vcl.StdCtrls.TCustomComboBox
    {
        public TColorBox() : this(null) { }
        public TColorBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        private TColorBoxStyle FColorBoxStyle = TColorBoxStyle.cbStandardColors | TColorBoxStyle.cbExtendedColors | TColorBoxStyle.cbSystemColors;
        /// <summary>The kinds of colour listed.</summary>
        protected internal virtual void SetStyle(TColorBoxStyle AValue) { FColorBoxStyle = AValue; }
        protected internal TColorBoxStyle GetStyle() { return FColorBoxStyle; }
    }
    public partial class TCustomPanel : global::Borland.Vcl.Controls.TCustomControl
    {
        public TCustomPanel() : this(null) { }
        public TCustomPanel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomRadioGroup : global::Borland.Vcl.StdCtrls.TCustomGroupBox
    {
        public TCustomRadioGroup() : this(null) { }
        public TCustomRadioGroup(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TImage : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TImage() : this(null) { }
        public TImage(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TLabelPosition { lpAbove, lpBelow, lpLeft, lpRight }
    public partial class TNotebook : global::Borland.Vcl.Controls.TCustomControl
    {
        public TNotebook() : this(null) { }
        public TNotebook(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TPanel : TCustomPanel
    {
        public TPanel() : this(null) { }
        public TPanel(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TShape : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TShape() : this(null) { }
        public TShape(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TSplitter : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TSplitter() : this(null) { }
        public TSplitter(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TTimer : global::System.ComponentModel.Component, global::Borland.Vcl.Classes.IComponentVirtuals, global::Borland.Vcl.Classes.IPersistentVirtuals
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
            if (FFreeState == 0) { FFreeState = 1; base.Dispose(); }
        }
        protected override void Dispose(bool disposing)
        {
            if (FFreeState == 0) { FFreeState = 1; Destroy(); }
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
        public TTimer() : this(null) { }
        public TTimer(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
        /// <summary>Plain: the timer keeps its settings; ticks come from a Win32 message loop, which is not here.</summary>
        public bool Enabled { get; set; } = true;
        public int Interval { get; set; } = 1000;
        public global::Borland.Vcl.Classes.TNotifyEvent OnTimer { get; set; }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TColorBox
    {
        /// <summary>The metaclass of TColorBox.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TColorBox).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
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
namespace Borland.Vcl.ExtCtrls
{
    public partial class TShape
    {
        private global::Borland.Vcl.Graphics.TBrush FBrush;
        /// <summary>The brush the shape is filled with.</summary>
        public global::Borland.Vcl.Graphics.TBrush Brush { get { if (FBrush == null) FBrush = new global::Borland.Vcl.Graphics.TBrush(); return FBrush; } set { Brush.Assign(value); } }
    }
    public partial class TColorBox
    {
        /// <summary>The colour chosen in the box.</summary>
        public global::Borland.Vcl.Graphics.TColor Selected { get; set; }
    }
}
