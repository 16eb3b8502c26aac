// Stand-in for Borland's unit Borland.Vcl.ActnList (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ActnList
{
    public partial class TAction : TCustomAction
    {
        public TAction() : this(null) { }
        public TAction(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TActionLink
    {
        public TActionLink(object AClient) { AssignClient(AClient); }
        public global::Borland.Vcl.Classes.TBasicAction Action { get; set; }
        protected internal virtual void AssignClient(object AClient) { }
        protected internal virtual bool IsCheckedLinked() { return Action is TCustomAction; }
        protected internal virtual void SetChecked(bool Value) { }
    }
    public partial class TActionList : TCustomActionList
    {
        public TActionList() : this(null) { }
        public TActionList(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TContainedAction : global::Borland.Vcl.Classes.TBasicAction
    {
        public TContainedAction() : this(null) { }
        public TCustomActionList ActionList { get; set; }
        public TContainedAction(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TCustomAction : TContainedAction
    {
        public TCustomAction() : this(null) { }
        public int ImageIndex { get; set; } = -1;
        public TCustomAction(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public bool Checked { get; set; }
    }
    public partial class TCustomActionList : global::Borland.Vcl.Classes.TComponentRoot
    {
        public TCustomActionList() : this(null) { }
        public global::Borland.Vcl.ImgList.TCustomImageList Images { get; set; }
        public TCustomActionList(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// Members the list editor dialogs use (part 003).
namespace Borland.Vcl.ActnList
{
    public partial class TCustomAction
    {
        public bool Enabled { get; set; } = true;
        /// <summary>Executing the action toggles Checked.</summary>
        public bool AutoCheck { get; set; }
        /// <summary>Updates the action's state, then, where it is enabled, toggles Checked (AutoCheck) and runs it.</summary>
        public override bool Execute()
        {
            Update();
            if (!Enabled) return false;
            if (AutoCheck) Checked = !Checked;
            return base.Execute();
        }
    }
}
