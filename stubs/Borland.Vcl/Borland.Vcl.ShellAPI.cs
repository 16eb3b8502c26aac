// Stand-in for Borland's unit Borland.Vcl.ShellAPI (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.ShellAPI
{
    public partial struct TNotifyIconData2K { }
    public partial struct _NOTIFYICONDATA { }
    public partial struct _SHELLEXECUTEINFOW { }
    public partial struct _SHFILEINFO { }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
