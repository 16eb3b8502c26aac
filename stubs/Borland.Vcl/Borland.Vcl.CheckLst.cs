// Stand-in for Borland's unit Borland.Vcl.CheckLst (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.CheckLst
{
    public partial class TCheckListBox : global::Borland.Vcl.StdCtrls.TCustomListBox
    {
        public TCheckListBox() : this(null) { }
        public TCheckListBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
