// Stand-in for Borland's unit Borland.Vcl.StdActns (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.StdActns
{
    public partial class TEditAction : global::Borland.Vcl.ActnList.TAction { }
    public partial class TEditCopy : TEditAction { }
    public partial class TEditCut : TEditAction { }
    public partial class TEditDelete : TEditAction { }
    public partial class TEditPaste : TEditAction { }
    public partial class TEditSelectAll : TEditAction { }
    public partial class TEditUndo : TEditAction { }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
