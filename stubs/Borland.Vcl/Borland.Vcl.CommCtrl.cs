// Stand-in for Borland's unit Borland.Vcl.CommCtrl (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.CommCtrl
{
    public partial struct tagTCHITTESTINFO { }
    /// <summary>A tooltip's tool (TOOLINFOW): the fields the project fills.</summary>
    public partial struct tagTOOLINFOW
    {
        public uint cbSize;
        public uint uFlags;
        public uint hwnd;
        public uint uId;
        public global::Borland.Vcl.Types.TRect Rect;
        public int hInst;
        public string lpszText;
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
