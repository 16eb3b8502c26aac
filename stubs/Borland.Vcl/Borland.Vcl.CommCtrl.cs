// Stand-in for Borland's unit Borland.Vcl.CommCtrl (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.CommCtrl
{
    public partial struct tagTCHITTESTINFO { public global::Borland.Vcl.Types.TPoint pt; public uint flags; }
    public partial struct tagTOOLINFOW { }

    public static partial class Unit
    {
        /// <summary>Gives the window flat scroll bars; plain here (no such window style).</summary>
        public static bool InitializeFlatSB(global::System.IntPtr hWnd) { return true; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
