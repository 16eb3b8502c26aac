// Stand-in for Borland's unit Borland.Vcl.ShellAPI (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.ShellAPI
{
    /// <summary>NOTIFYICONDATA (version 5): a tray icon's window, id, flags, callback message, icon, tip and balloon.</summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    public partial struct TNotifyIconData2K
    {
        public uint cbSize;
        public int Wnd;
        public uint uID;
        public uint uFlags;
        public uint uCallbackMessage;
        public uint hIcon;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 128)] public string szTip;
        public uint dwState;
        public uint dwStateMask;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 256)] public string szInfo;
        public uint uTimeout;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 64)] public string szInfoTitle;
        public uint dwInfoFlags;
    }
    public partial struct _NOTIFYICONDATA { }
    public partial struct _SHELLEXECUTEINFOW { }
    public partial struct _SHFILEINFO { }

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _SHELLEXECUTEINFOW { public uint cbSize; public uint fMask; public uint Wnd; public string lpVerb; public string lpFile; public string lpParameters; public string lpDirectory; public int nShow; public global::System.IntPtr hInstApp; public int hProcess; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _SHELLEXECUTEINFO { public uint cbSize; public uint fMask; public uint Wnd; public string lpVerb; public string lpFile; public string lpParameters; public string lpDirectory; public int nShow; public global::System.IntPtr hInstApp; public int hProcess; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _SHFILEINFO { public global::System.IntPtr hIcon; public int iIcon; public uint dwAttributes; public string szDisplayName; public string szTypeName; }

    public static partial class Unit
    {
        public const uint SEE_MASK_NOCLOSEPROCESS = 0x40, SEE_MASK_FLAG_DDEWAIT = 0x100;
        public const int SHGFI_LARGEICON = 0, SHGFI_SMALLICON = 1, SHGFI_SYSICONINDEX = 0x4000;
        /// <summary>Plain: the shell runs nothing here.</summary>
        public static global::Borland.Delphi.System.LongBool ShellExecuteExW(ref _SHELLEXECUTEINFOW lpExecInfo) { return (global::Borland.Delphi.System.LongBool)0; }
        /// <summary>
        /// Like ShellExecuteExW, this returns false and starts nothing, whatever lpExecInfo holds,
        /// and hProcess stays as given. The Win32 ShellExecuteEx opens or runs the file and, with
        /// SEE_MASK_NOCLOSEPROCESS, fills in the process handle.
        /// </summary>
        public static global::Borland.Delphi.System.LongBool ShellExecuteEx(ref _SHELLEXECUTEINFO lpExecInfo) { return (global::Borland.Delphi.System.LongBool)0; }
        /// <summary>Plain: no shell file information (0).</summary>
        public static uint SHGetFileInfo(string pszPath, uint dwFileAttributes, out _SHFILEINFO psfi, uint cbFileInfo, uint uFlags) { psfi = default(_SHFILEINFO); return 0; }
        public static uint SHGetFileInfo(global::System.IntPtr pidl, uint dwFileAttributes, out _SHFILEINFO psfi, uint cbFileInfo, uint uFlags) { psfi = default(_SHFILEINFO); return 0; }
        /// <summary>Plain: a file holds no Win32 icons here (0).</summary>
        public static uint ExtractIconEx(string lpszFile, int nIconIndex, uint[] phiconLarge, uint[] phiconSmall, uint nIcons) { return 0; }
        public static uint ExtractIconEx(string lpszFile, int nIconIndex, global::System.IntPtr phiconLarge, global::System.IntPtr phiconSmall, uint nIcons) { return 0; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

namespace Borland.Vcl.ShellAPI
{
    public static partial class Unit
    {
        /// <summary>Plain: the shell runs nothing here; the result (0, not above 32) tells the caller so.</summary>
        public static int ShellExecute(object hWnd, object Operation, string FileName, object Parameters, object Directory, int ShowCmd) { return 0; }
    }
}
