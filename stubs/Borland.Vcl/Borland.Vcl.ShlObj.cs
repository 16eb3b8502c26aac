// Stand-in for Borland's unit Borland.Vcl.ShlObj (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.ShlObj
{
    public partial interface IMalloc { }
    public partial interface IShellFolder { }
    public partial class _browseinfo { }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
