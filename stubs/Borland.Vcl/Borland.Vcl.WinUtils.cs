// Stand-in for Borland's unit Borland.Vcl.WinUtils (VCL for .NET), .NET/Win32 interop helpers: a plain stand-in for the host.
namespace Borland.Vcl.WinUtils
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }

    public static partial class Unit
    {
        /// <summary>The module handle of the program; resources are looked up in it.</summary>
        public static int HInstance() { return 0; }
    }
}
