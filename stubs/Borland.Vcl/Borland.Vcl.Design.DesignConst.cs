// Stand-in for Borland's unit Borland.Vcl.Design.DesignConst (VCL for .NET), the IDE's design-time strings: a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignConst
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
