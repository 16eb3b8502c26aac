// Stand-in for Borland's unit Borland.Vcl.Design.ToolWnds (VCL for .NET), the IDE's tool windows: a plain stand-in for the IDE.
namespace Borland.Vcl.Design.ToolWnds
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
