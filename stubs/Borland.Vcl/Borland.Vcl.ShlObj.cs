// Stand-in for Borland's unit Borland.Vcl.ShlObj (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.ShlObj
{
    public partial interface IMalloc { void Free(global::System.IntPtr pv); }
    public delegate int BFFCALLBACK(uint hwnd, uint uMsg, int lParam, int lpData);
    public partial interface IShellFolder
    {
        /// <summary>The item ID list of a display name (here: of a path of this machine's file system).</summary>
        int ParseDisplayName(uint hwnd, global::System.IntPtr pbc, string pszDisplayName, out uint pchEaten, out global::System.IntPtr ppidl, ref uint pdwAttributes);
    }
    /// <summary>The desktop folder SHGetDesktopFolder hands out: it parses paths of the file system.</summary>
    internal sealed class TStandInDesktopFolder : IShellFolder
    {
        public int ParseDisplayName(uint hwnd, global::System.IntPtr pbc, string pszDisplayName, out uint pchEaten, out global::System.IntPtr ppidl, ref uint pdwAttributes)
        {
            pchEaten = 0; ppidl = global::System.IntPtr.Zero;
            if (string.IsNullOrEmpty(pszDisplayName) || !(global::System.IO.Directory.Exists(pszDisplayName) || global::System.IO.File.Exists(pszDisplayName))) return unchecked((int)0x80070002);
            ppidl = Unit.PidlOf(global::System.IO.Path.GetFullPath(pszDisplayName));
            pchEaten = (uint)pszDisplayName.Length;
            return 0;
        }
    }

    /// <summary>
    /// The folder browser SHBrowseForFolder opens: a window whose messages (BFFM_SETSELECTION, BFFM_SETSTATUSTEXT,
    /// BFFM_ENABLEOK, WM_SETTEXT) the caller's callback sends while it runs, as it would to the shell's dialog;
    /// selecting a folder tells the callback (BFFM_SELCHANGED), WM_COMMAND IDCANCEL or WM_CLOSE cancels. With an
    /// edit box (BIF_EDITBOX), a path set that names no folder is what the user typed there (Typed).
    /// </summary>
    internal sealed class TStandInFolderBrowser
    {
        public uint Handle;
        public _browseinfo Info;
        public string Selected, Title, StatusText, Typed;
        public bool OkEnabled = true, Cancelled, Told;

        public int Notify(uint Msg, global::System.IntPtr lParam)
        {
            if (Msg == Unit.BFFM_SELCHANGED) Told = true;
            return Info.lpfn != null ? Info.lpfn(Handle, Msg, (int)lParam.ToInt64(), Info.lParam) : 0;
        }

        public global::System.IntPtr WndProc(global::System.IntPtr hWnd, int Msg, global::System.IntPtr wParam, global::System.IntPtr lParam)
        {
            switch (Msg)
            {
                case (int)Unit.BFFM_SETSELECTIONA:
                case (int)Unit.BFFM_SETSELECTIONW:
                    string path = wParam != global::System.IntPtr.Zero ? global::System.Runtime.InteropServices.Marshal.PtrToStringAuto(lParam) : Unit.PathOf(lParam);
                    if (!string.IsNullOrEmpty(path) && global::System.IO.Directory.Exists(path))
                    {
                        Selected = global::System.IO.Path.GetFullPath(path);
                        Typed = null;
                        Notify(Unit.BFFM_SELCHANGED, Unit.PidlOf(Selected));
                    }
                    else if (!string.IsNullOrEmpty(path) && wParam != global::System.IntPtr.Zero && (Info.ulFlags & Unit.BIF_EDITBOX) != 0) Typed = path;
                    break;
                case (int)Unit.BFFM_SETSTATUSTEXTA:
                case (int)Unit.BFFM_SETSTATUSTEXTW:
                    StatusText = global::System.Runtime.InteropServices.Marshal.PtrToStringAuto(lParam);
                    break;
                case (int)Unit.BFFM_ENABLEOK:
                    OkEnabled = lParam != global::System.IntPtr.Zero;
                    break;
                case global::Borland.Vcl.Messages.Unit.WM_SETTEXT:
                    Title = global::System.Runtime.InteropServices.Marshal.PtrToStringAuto(lParam);
                    break;
                case global::Borland.Vcl.Messages.Unit.WM_CLOSE:
                    Cancelled = true;
                    break;
                case global::Borland.Vcl.Messages.Unit.WM_COMMAND:
                    if ((wParam.ToInt64() & 0xFFFF) == 2) Cancelled = true;
                    break;
            }
            return global::System.IntPtr.Zero;
        }
    }
    public partial class _browseinfo { public uint hwndOwner; public global::System.IntPtr pidlRoot; public global::System.IntPtr pszDisplayName; public string lpszTitle; public uint ulFlags; public BFFCALLBACK lpfn; public int lParam; public int iImage; }

    public static partial class Unit
    {
        private const int E_FAIL = unchecked((int)0x80004005);
        /// <summary>The item ID list of a special folder (a CSIDL): its path on this machine (the runtime's special folders), or
        /// for a folder with no path here (My Computer, Control Panel, ...) an ID list of no path; E_FAIL past the CSIDLs.</summary>
        public static int SHGetSpecialFolderLocation(uint hwndOwner, int nFolder, ref global::System.IntPtr ppidl)
        {
            int csidl = nFolder & 0xFF;
            ppidl = global::System.IntPtr.Zero;
            if (csidl > 0x3F) return E_FAIL;
            // My Computer (CSIDL_DRIVES), the folder of the computer's drives, is the file system's root here.
            ppidl = PidlOf(csidl == 17 ? global::System.IO.Path.GetPathRoot(global::System.IO.Path.GetTempPath())
                : global::System.Enum.IsDefined(typeof(global::System.Environment.SpecialFolder), csidl) ? global::System.Environment.GetFolderPath((global::System.Environment.SpecialFolder)csidl) : "");
            return 0;
        }
        public const uint BFFM_INITIALIZED = 1, BFFM_SELCHANGED = 2, BFFM_VALIDATEFAILEDA = 3, BFFM_VALIDATEFAILEDW = 4, BIF_EDITBOX = 0x10;
        public const uint BFFM_SETSTATUSTEXTA = 0x0400 + 100, BFFM_ENABLEOK = 0x0400 + 101, BFFM_SETSELECTIONA = 0x0400 + 102,
            BFFM_SETSELECTIONW = 0x0400 + 103, BFFM_SETSTATUSTEXTW = 0x0400 + 104;

        // Item ID lists here are numbers naming a path of this machine's file system (callers pass them on as
        // they are, some through an int); SHGetPathFromIDList gives the path back.
        private static readonly global::System.Collections.Generic.List<string> FPidlPaths = new global::System.Collections.Generic.List<string>();
        private const int PidlBase = 0x4000;
        internal static global::System.IntPtr PidlOf(string Path)
        {
            lock (FPidlPaths)
            {
                int i = FPidlPaths.IndexOf(Path);
                if (i < 0) { FPidlPaths.Add(Path); i = FPidlPaths.Count - 1; }
                return new global::System.IntPtr(PidlBase + i);
            }
        }
        internal static string PathOf(global::System.IntPtr pidl)
        {
            long i = pidl.ToInt64() - PidlBase;
            lock (FPidlPaths) return i >= 0 && i < FPidlPaths.Count ? FPidlPaths[(int)i] : null;
        }

        /// <summary>Writes the path of the item ID list into the buffer pszPath (in the platform's character set); false for an
        /// unknown ID list, and an empty string and false for one of no path (a virtual folder).</summary>
        public static global::Borland.Delphi.System.LongBool SHGetPathFromIDList(global::System.IntPtr pidl, global::System.IntPtr pszPath)
        {
            string path = PathOf(pidl);
            if (path == null || pszPath == global::System.IntPtr.Zero) return (global::Borland.Delphi.System.LongBool)0;
            WriteAuto(path, pszPath, 260);
            return path.Length != 0;
        }

        private static void WriteAuto(string Text, global::System.IntPtr Buffer, int MaxChars)
        {
            int size = global::System.Runtime.InteropServices.Marshal.SystemDefaultCharSize;
            byte[] bytes = (size == 2 ? global::System.Text.Encoding.Unicode : global::System.Text.Encoding.UTF8).GetBytes(Text);
            int n = global::System.Math.Min(bytes.Length, (MaxChars - 1) * size);
            global::System.Runtime.InteropServices.Marshal.Copy(bytes, 0, Buffer, n);
            for (int k = 0; k < size; k++) global::System.Runtime.InteropServices.Marshal.WriteByte(Buffer, n + k, 0);
        }

        [global::System.Runtime.InteropServices.DllImport("libc", EntryPoint = "mmap")]
        private static extern global::System.IntPtr Mmap(global::System.IntPtr addr, global::System.IntPtr length, int prot, int flags, int fd, global::System.IntPtr offset);
        private static global::System.IntPtr FLowPage;
        /// <summary>Text at an address the browser callback's 32-bit lParam can hold: a page mapped below 2 GB (kept for the
        /// next text); IntPtr.Zero where none can be had.</summary>
        private static global::System.IntPtr LowText(string Text)
        {
            if (FLowPage == global::System.IntPtr.Zero)
                try
                {
                    global::System.IntPtr p = Mmap(new global::System.IntPtr(0x20000000), new global::System.IntPtr(4096), 3, 0x22, -1, global::System.IntPtr.Zero);   // read/write, private anonymous
                    if (p.ToInt64() > 0 && p.ToInt64() < int.MaxValue - 4096) FLowPage = p;
                }
                catch (global::System.Exception) { }
            if (FLowPage != global::System.IntPtr.Zero) WriteAuto(Text, FLowPage, 1024);
            return FLowPage;
        }

        public static int SHGetDesktopFolder(ref IShellFolder ppshf) { ppshf = new TStandInDesktopFolder(); return 0; }
        public static int SHGetMalloc(ref IMalloc ppMalloc) { ppMalloc = null; return E_FAIL; }
        /// <summary>
        /// Opens the folder browser (no window is drawn here) on its root folder (the desktop where lpbi names none):
        /// the callback gets BFFM_INITIALIZED with the browser's window, and the messages it sends to it choose the
        /// folder, as a user would; then BFFM_SELCHANGED for the root where it chose none. A name typed in the edit box
        /// that names no folder goes to the callback (BFFM_VALIDATEFAILED): zero dismisses the browser, nonzero keeps it
        /// open for the user's next choice (none: cancelled). The browser then closes with OK on the selected folder
        /// and returns its item ID list (its name in pszDisplayName), or with Cancel (IntPtr.Zero) when it has none or
        /// was cancelled.
        /// </summary>
        public static global::System.IntPtr SHBrowseForFolder(ref _browseinfo lpbi)
        {
            TStandInFolderBrowser b = new TStandInFolderBrowser { Info = lpbi, Title = "" };
            b.Handle = global::Borland.Vcl.Windows.Unit.CreateUtilWindow(b.WndProc);
            try
            {
                b.Selected = lpbi.pidlRoot != global::System.IntPtr.Zero ? PathOf(lpbi.pidlRoot) : global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Desktop);
                b.Notify(BFFM_INITIALIZED, global::System.IntPtr.Zero);
                if (!b.Told && !b.Cancelled && !string.IsNullOrEmpty(b.Selected)) b.Notify(BFFM_SELCHANGED, PidlOf(b.Selected));
                while (b.Typed != null && !b.Cancelled)
                {
                    string typed = b.Typed;
                    // As the browser of a program on Windows (the W function), with the text in this platform's characters.
                    if (b.Notify(BFFM_VALIDATEFAILEDW, LowText(typed)) == 0 || b.Typed == typed) return global::System.IntPtr.Zero;
                }
                if (b.Cancelled || string.IsNullOrEmpty(b.Selected)) return global::System.IntPtr.Zero;
                if (lpbi.pszDisplayName != global::System.IntPtr.Zero)
                    WriteAuto(global::System.IO.Path.GetFileName(b.Selected.TrimEnd(global::System.IO.Path.DirectorySeparatorChar)), lpbi.pszDisplayName, 260);
                return PidlOf(b.Selected);
            }
            finally { global::Borland.Vcl.Windows.Unit.DestroyWindow(b.Handle); }
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
