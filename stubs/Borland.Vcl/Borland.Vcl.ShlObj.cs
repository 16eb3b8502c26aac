// Stand-in for Borland's unit Borland.Vcl.ShlObj (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.ShlObj
{
    public partial interface IMalloc { void Free(global::System.IntPtr pv); }
    public delegate int BFFCALLBACK(uint hwnd, uint uMsg, int lParam, int lpData);
    public partial interface IShellFolder { }
    public partial class _browseinfo { public uint hwndOwner; public global::System.IntPtr pidlRoot; public global::System.IntPtr pszDisplayName; public string lpszTitle; public uint ulFlags; public BFFCALLBACK lpfn; public int lParam; public int iImage; }

    public static partial class Unit
    {
        private const int E_FAIL = unchecked((int)0x80004005);
        /// <summary>Plain: there are no shell folder IDs here (E_FAIL).</summary>
        public static int SHGetSpecialFolderLocation(uint hwndOwner, int nFolder, ref global::System.IntPtr ppidl) { ppidl = global::System.IntPtr.Zero; return E_FAIL; }
        public static global::Borland.Delphi.System.LongBool SHGetPathFromIDList(global::System.IntPtr pidl, global::System.IntPtr pszPath) { return (global::Borland.Delphi.System.LongBool)0; }
        public static int SHGetMalloc(ref IMalloc ppMalloc) { ppMalloc = null; return E_FAIL; }
        /// <summary>Plain: no folder dialog is shown; the answer is Cancel (no ID).</summary>
        public static global::System.IntPtr SHBrowseForFolder(ref _browseinfo lpbi) { return global::System.IntPtr.Zero; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
