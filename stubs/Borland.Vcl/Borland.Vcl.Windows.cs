// Stand-in for Borland's unit Borland.Vcl.Windows (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.Windows
{
    public partial struct TASKDIALOGCONFIG { }
    public partial struct TASKDIALOG_BUTTON { }
    public delegate int TFNOldFontEnumProc(ref tagLOGFONT LogFont, ref tagTEXTMETRIC TextMetric, int FontType, System.IntPtr Data);
    public delegate void TFNTimeCallBack(uint uTimerID, uint uMessage, System.IntPtr dwUser, System.IntPtr dw1, System.IntPtr dw2);
    public delegate System.IntPtr TFNWndProc(System.IntPtr hWnd, int Msg, System.IntPtr wParam, System.IntPtr lParam);
    public static partial class THandleHelper { }
    public partial struct TMaxLogPalette { }
    public partial struct TMemoryStatusEx { }
    public partial struct TOSVERSIONINFOEX { }
    [global::System.Flags] public enum TOwnerDrawState { odSelected = 0x1, odGrayed = 0x2, odDisabled = 0x4, odChecked = 0x8, odFocused = 0x10, odDefault = 0x20, odHotLight = 0x40, odInactive = 0x80, odNoAccel = 0x100, odNoFocusRect = 0x200, odReserved1 = 0x400, odReserved2 = 0x800, odComboBoxEdit = 0x1000 }
    public partial struct TSafeModuleHandle { }
    public enum TTokenInformationClass {  }
    public partial struct TWndClassInfo
    {
        public uint style;
        public TFNWndProc lpfnWndProc;
        public int hInstance;
        public string lpszClassName;
    }
    public partial struct XPSIZE { }
    public partial struct _ABC { }
    public partial struct _BLENDFUNCTION { }
    public partial struct _BY_HANDLE_FILE_INFORMATION { }
    public partial struct _FILETIME { }
    public partial struct _ICONINFO { }
    public partial struct _MARGINS { }
    public partial struct _OSVERSIONINFO { }
    public partial struct _SECURITY_ATTRIBUTES { }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _SYSTEMTIME
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }
    public partial struct _SYSTEM_INFO { }
    public partial struct _TIME_ZONE_INFORMATION { }
    public partial struct _TOKEN_PRIVILEGES { }
    public partial struct tagANIMATIONINFO { }
    public partial struct tagBITMAP { }
    public partial struct tagBITMAPINFO { }
    public partial struct tagBITMAPINFOHEADER { }
    /// <summary>WM_COPYDATA's record: a number, and cbData bytes at lpData.</summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct tagCOPYDATASTRUCT
    {
        public int dwData;
        public uint cbData;
        public global::System.IntPtr lpData;
    }
    public partial struct tagDIBSECTION { }
    public partial struct tagDRAWITEMSTRUCT { }
    public partial struct tagLOGBRUSH { }
    public partial struct tagLOGFONT { }
    public partial struct tagLOGFONTW { }
    public partial struct tagMEASUREITEMSTRUCT { }
    public partial struct tagMSG { }
    public partial struct tagNCCALCSIZE_PARAMS { }
    public partial struct tagNONCLIENTMETRICS { }
    public partial struct tagPAINTSTRUCT { }
    public partial struct tagRGBTRIPLE { }
    public partial struct tagTEXTMETRIC { }
    public partial struct tagTEXTMETRICW { }
    public partial struct tagWINDOWINFO
    {
        public uint cbSize;
        public global::Borland.Vcl.Types.TRect rcWindow;
        public global::Borland.Vcl.Types.TRect rcClient;
        public uint dwStyle;
        public uint dwExStyle;
        public uint dwOtherStuff;
        public uint cxWindowBorders;
        public uint cyWindowBorders;
        public ushort atomWindowType;
        public ushort wCreatorVersion;
    }
    public partial struct tagWINDOWPLACEMENT { }
    public partial struct tagWNDCLASS
    {
        public uint style;
        public TFNWndProc lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public int hInstance;
        public uint hIcon;
        public uint hCursor;
        public uint hbrBackground;
        public string lpszMenuName;
        public string lpszClassName;
    }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HBITMAPAttribute : global::System.Attribute { public HBITMAPAttribute() { } public HBITMAPAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HBRUSHAttribute : global::System.Attribute { public HBRUSHAttribute() { } public HBRUSHAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HDCAttribute : global::System.Attribute { public HDCAttribute() { } public HDCAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HICONAttribute : global::System.Attribute { public HICONAttribute() { } public HICONAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HKEYAttribute : global::System.Attribute { public HKEYAttribute() { } public HKEYAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HMODULEAttribute : global::System.Attribute { public HMODULEAttribute() { } public HMODULEAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HPALETTEAttribute : global::System.Attribute { public HPALETTEAttribute() { } public HPALETTEAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HRESULTAttribute : global::System.Attribute { public HRESULTAttribute() { } public HRESULTAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HRGNAttribute : global::System.Attribute { public HRGNAttribute() { } public HRGNAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class HWNDAttribute : global::System.Attribute { public HWNDAttribute() { } public HWNDAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class THandleAttribute : global::System.Attribute { public THandleAttribute() { } public THandleAttribute(params object[] args) { } }

    /// <summary>
    /// Windows of the process (plain, but joined): a window is a handle with its class, its name and its window
    /// procedure. FindWindow finds it by class and name, SendMessage (and Messages.SendStructMessage) call its
    /// procedure at once on the calling thread, DestroyWindow removes it.
    /// </summary>
    public static partial class Unit
    {
        public const int GWL_WNDPROC = -4;

        public static uint GetCurrentProcessId() { return (uint)global::System.Diagnostics.Process.GetCurrentProcess().Id; }
        public static uint GetCurrentThreadId() { return (uint)global::System.Threading.Thread.CurrentThread.ManagedThreadId; }
        /// <summary>The last error code a call through the platform left.</summary>
        public static uint GetLastError() { return (uint)global::System.Runtime.InteropServices.Marshal.GetLastWin32Error(); }

        public const int SM_CXSCREEN = 0;
        public const int SM_CYSCREEN = 1;
        /// <summary>SM_CXSCREEN/SM_CYSCREEN: this machine's primary screen (0 without a display); other metrics 0.</summary>
        public static int GetSystemMetrics(int nIndex)
        {
            if (nIndex != SM_CXSCREEN && nIndex != SM_CYSCREEN) return 0;
            try
            {
                global::System.Drawing.Rectangle b = global::System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                return nIndex == SM_CXSCREEN ? b.Width : b.Height;
            }
            catch (global::System.Exception) { return 0; }
        }

        private sealed class TStandInWindow
        {
            public string ClassName;
            public string WindowName;
            public TFNWndProc WndProc;
            public global::Borland.Vcl.Types.TRect Bounds;
            public uint Style;
            public uint ExStyle;
        }

        private static readonly global::System.Collections.Generic.Dictionary<uint, TStandInWindow> FWindows = new global::System.Collections.Generic.Dictionary<uint, TStandInWindow>();
        private static readonly global::System.Collections.Generic.Dictionary<string, tagWNDCLASS> FClasses = new global::System.Collections.Generic.Dictionary<string, tagWNDCLASS>(global::System.StringComparer.OrdinalIgnoreCase);
        private static uint FNextWindow = 0x00800000;

        public static ushort RegisterClass(ref tagWNDCLASS lpWndClass)
        {
            lock (FWindows)
            {
                if (lpWndClass.lpszClassName == null || FClasses.ContainsKey(lpWndClass.lpszClassName)) return 0;
                FClasses[lpWndClass.lpszClassName] = lpWndClass;
                return (ushort)(0xC000 + FClasses.Count);
            }
        }

        public static global::Borland.Delphi.System.LongBool GetClassInfo(int hInstance, string lpClassName, out TWndClassInfo lpWndClass)
        {
            lpWndClass = default(TWndClassInfo);
            lock (FWindows)
            {
                tagWNDCLASS c;
                if (lpClassName == null || !FClasses.TryGetValue(lpClassName, out c)) return false;
                lpWndClass.style = c.style;
                lpWndClass.lpfnWndProc = c.lpfnWndProc;
                lpWndClass.hInstance = c.hInstance;
                lpWndClass.lpszClassName = c.lpszClassName;
                return true;
            }
        }

        /// <summary>Makes a window of a registered class; its procedure is the class's until SetWindowLong changes it.</summary>
        public static uint CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int X, int Y, int nWidth, int nHeight, uint hWndParent, uint hMenu, int hInstance, global::System.IntPtr lpParam)
        {
            lock (FWindows)
            {
                tagWNDCLASS c;
                if (lpClassName == null || !FClasses.TryGetValue(lpClassName, out c)) return 0;
                uint h = FNextWindow++;
                FWindows[h] = new TStandInWindow { ClassName = c.lpszClassName, WindowName = lpWindowName ?? "", WndProc = c.lpfnWndProc,
                    Bounds = new global::Borland.Vcl.Types.TRect(X, Y, X + nWidth, Y + nHeight), Style = dwStyle, ExStyle = dwExStyle };
                return h;
            }
        }

        public static global::Borland.Delphi.System.LongBool DestroyWindow(uint hWnd)
        {
            lock (FWindows) return FWindows.Remove(hWnd);
        }

        public static global::Borland.Delphi.System.LongBool IsWindow(uint hWnd)
        {
            lock (FWindows) return FWindows.ContainsKey(hWnd);
        }

        /// <summary>The first window whose class and name match (a null one matches any), or 0.</summary>
        public static uint FindWindow(string lpClassName, string lpWindowName)
        {
            lock (FWindows)
            {
                foreach (global::System.Collections.Generic.KeyValuePair<uint, TStandInWindow> w in FWindows)
                    if ((lpClassName == null || string.Equals(w.Value.ClassName, lpClassName, global::System.StringComparison.OrdinalIgnoreCase))
                        && (lpWindowName == null || w.Value.WindowName == lpWindowName))
                        return w.Key;
                return 0;
            }
        }

        /// <summary>GWL_WNDPROC: makes AWndProc the window's procedure; returns 0 (the previous one is not a number here).</summary>
        public static int SetWindowLong(uint hWnd, int nIndex, TFNWndProc dwNewLong)
        {
            lock (FWindows)
            {
                TStandInWindow w;
                if (nIndex == GWL_WNDPROC && FWindows.TryGetValue(hWnd, out w)) w.WndProc = dwNewLong;
                return 0;
            }
        }

        public const int GW_HWNDFIRST = 0;
        public const int GW_HWNDLAST = 1;
        public const int GW_HWNDNEXT = 2;
        public const int GW_HWNDPREV = 3;
        public const int GW_OWNER = 4;
        public const int GW_CHILD = 5;

        private static TStandInWindow WindowOf(uint hWnd)
        {
            lock (FWindows) { TStandInWindow w; return FWindows.TryGetValue(hWnd, out w) ? w : null; }
        }

        public static global::Borland.Delphi.System.LongBool GetWindowRect(uint hWnd, out global::Borland.Vcl.Types.TRect lpRect)
        {
            TStandInWindow w = WindowOf(hWnd);
            lpRect = w != null ? w.Bounds : default(global::Borland.Vcl.Types.TRect);
            return w != null;
        }

        public static bool GetWindowInfo(uint hWnd, ref tagWINDOWINFO pwi)
        {
            TStandInWindow w = WindowOf(hWnd);
            if (w == null) return false;
            pwi.rcWindow = w.Bounds;
            pwi.rcClient = w.Bounds;
            pwi.dwStyle = w.Style;
            pwi.dwExStyle = w.ExStyle;
            return true;
        }

        /// <summary>The window's text (its name) into lpString, at most nMaxCount - 1 characters; returns the length.</summary>
        public static int GetWindowText(uint hWnd, global::System.Text.StringBuilder lpString, int nMaxCount)
        {
            TStandInWindow w = WindowOf(hWnd);
            string t = w == null ? "" : w.WindowName;
            if (t.Length > nMaxCount - 1) t = t.Substring(0, global::System.Math.Max(0, nMaxCount - 1));
            lpString.Length = 0;
            lpString.Append(t);
            return t.Length;
        }
        public static int GetWindowTextW(uint hWnd, global::System.Text.StringBuilder lpString, int nMaxCount) { return GetWindowText(hWnd, lpString, nMaxCount); }

        public static uint RealGetWindowClass(uint hWnd, global::System.Text.StringBuilder pszType, int cchType)
        {
            TStandInWindow w = WindowOf(hWnd);
            string t = w == null ? "" : w.ClassName;
            if (t.Length > cchType - 1) t = t.Substring(0, global::System.Math.Max(0, cchType - 1));
            pszType.Length = 0;
            pszType.Append(t);
            return (uint)t.Length;
        }

        /// <summary>The windows here have no children or owners, so only GW_HWNDFIRST of a window names itself.</summary>
        public static uint GetWindow(uint hWnd, int uCmd)
        {
            return uCmd == GW_HWNDFIRST && WindowOf(hWnd) != null ? hWnd : 0;
        }

        public static global::System.IntPtr DefWindowProc(global::System.IntPtr hWnd, int Msg, global::System.IntPtr wParam, global::System.IntPtr lParam)
        {
            return global::System.IntPtr.Zero;
        }

        /// <summary>Calls the window's procedure with the message and returns its result; 0 when there is no such window.</summary>
        public static global::System.IntPtr SendMessage(uint hWnd, int Msg, global::System.IntPtr wParam, global::System.IntPtr lParam)
        {
            TFNWndProc proc;
            lock (FWindows)
            {
                TStandInWindow w;
                if (!FWindows.TryGetValue(hWnd, out w)) return global::System.IntPtr.Zero;
                proc = w.WndProc;
            }
            return proc == null ? global::System.IntPtr.Zero : proc(new global::System.IntPtr(hWnd), Msg, wParam, lParam);
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Closes a registry key handle (those the Registry stand-in hands out).</summary>
        public static int RegCloseKey([HKEY] uint hKey) { return global::Borland.Vcl.Registry.Unit.CloseKey(hKey); }
    }
}
