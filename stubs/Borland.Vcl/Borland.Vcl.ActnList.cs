// Stand-in for Borland's unit Borland.Vcl.ActnList (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ActnList
{
    public partial class TAction : TCustomAction { }
    public partial class TActionLink { }
    public partial class TActionList : TCustomActionList { }
    public partial class TContainedAction : global::Borland.Vcl.Classes.TBasicAction { }
    public partial class TCustomAction : TContainedAction { }
    public partial class TCustomActionList : global::System.ComponentModel.Component { }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
