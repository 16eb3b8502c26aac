// Stand-in for Borland's unit Borland.Vcl.Clipbrd (VCL for .NET), the clipboard: a plain stand-in for the host.
namespace Borland.Vcl.Clipbrd
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
