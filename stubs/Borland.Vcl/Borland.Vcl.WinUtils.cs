// Stand-in for Borland's unit Borland.Vcl.WinUtils (VCL for .NET), .NET/Win32 interop helpers: a plain stand-in for the host.
namespace Borland.Vcl.WinUtils
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
