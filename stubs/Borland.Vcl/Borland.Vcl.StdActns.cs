// Stand-in for Borland's unit Borland.Vcl.StdActns (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.StdActns
{
    public partial class TEditAction : global::Borland.Vcl.ActnList.TAction
    {
        public TEditAction() : this(null) { }
        public TEditAction(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TEditCopy : TEditAction
    {
        public TEditCopy() : this(null) { }
        public TEditCopy(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TEditCut : TEditAction
    {
        public TEditCut() : this(null) { }
        public TEditCut(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TEditDelete : TEditAction
    {
        public TEditDelete() : this(null) { }
        public TEditDelete(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TEditPaste : TEditAction
    {
        public TEditPaste() : this(null) { }
        public TEditPaste(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TEditSelectAll : TEditAction
    {
        public TEditSelectAll() : this(null) { }
        public TEditSelectAll(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TEditUndo : TEditAction
    {
        public TEditUndo() : this(null) { }
        public TEditUndo(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
