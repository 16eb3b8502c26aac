// Stand-in for Borland's unit Borland.Vcl.Themes (VCL for .NET), visual styles: a plain stand-in for the host.
namespace Borland.Vcl.Themes
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
