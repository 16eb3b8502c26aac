// Stand-in for Borland's unit Borland.Vcl.UxTheme (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.UxTheme
{
    public enum TThemeErrorContext {  }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
