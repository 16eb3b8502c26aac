// Stand-in for Borland's unit Borland.Vcl.ToolWin (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ToolWin
{
    [global::System.Flags] public enum TEdgeBorders { ebLeft = 0x1, ebTop = 0x2, ebRight = 0x4, ebBottom = 0x8 }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
