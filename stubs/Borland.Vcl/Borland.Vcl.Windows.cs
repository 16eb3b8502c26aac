// Stand-in for Borland's unit Borland.Vcl.Windows (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.Windows
{
    using TRect = global::Borland.Vcl.Types.TRect;
    using TPoint = global::Borland.Vcl.Types.TPoint;
    using TSize = global::Borland.Vcl.Types.TSize;
    using SD = global::System.Drawing;

    public delegate int TFNOldFontEnumProc(ref tagLOGFONT LogFont, ref tagTEXTMETRIC TextMetric, uint FontType, int Data);
    public delegate void TFNTimeCallBack(uint uTimerID, uint uMessage, System.IntPtr dwUser, System.IntPtr dw1, System.IntPtr dw2);
    public delegate System.IntPtr TFNWndProc(System.IntPtr hWnd, int Msg, System.IntPtr wParam, System.IntPtr lParam);
    public static partial class THandleHelper { }
    public partial struct TMaxLogPalette
    {
        public ushort palVersion;
        public ushort palNumEntries;
        public uint[] palPalEntry;
        public TMaxLogPalette(int Entries) { palVersion = 0; palNumEntries = 0; palPalEntry = new uint[Entries]; }
        public void __Initialize__() { palPalEntry = new uint[256]; }
    }
    public partial struct TMemoryStatusEx { }
    public partial struct TOSVERSIONINFOEX { }
    [global::System.Flags] public enum TOwnerDrawState { odSelected = 0x1, odGrayed = 0x2, odDisabled = 0x4, odChecked = 0x8, odFocused = 0x10, odDefault = 0x20, odHotLight = 0x40, odInactive = 0x80, odNoAccel = 0x100, odNoFocusRect = 0x200, odReserved1 = 0x400, odReserved2 = 0x800, odComboBoxEdit = 0x1000 }
    public partial struct TSafeModuleHandle { }
    public enum TTokenInformationClass { TokenElevationType = 18 }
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
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _BY_HANDLE_FILE_INFORMATION
    {
        public uint dwFileAttributes;
        public _FILETIME ftCreationTime;
        public _FILETIME ftLastAccessTime;
        public _FILETIME ftLastWriteTime;
        public uint dwVolumeSerialNumber;
        public uint nFileSizeHigh;
        public uint nFileSizeLow;
        public uint nNumberOfLinks;
        public uint nFileIndexHigh;
        public uint nFileIndexLow;
    }
    public partial struct _FILETIME { }
    public partial struct _ICONINFO
    {
        public bool fIcon;
        public uint xHotspot;
        public uint yHotspot;
        public uint hbmMask;
        public uint hbmColor;
    }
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
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct tagANIMATIONINFO
    {
        public uint cbSize;
        public int iMinAnimate;
    }
    public partial struct tagBITMAP
    {
        public int bmType;
        public int bmWidth;
        public int bmHeight;
        public int bmWidthBytes;
        public ushort bmPlanes;
        public ushort bmBitsPixel;
        public global::System.IntPtr bmBits;
    }
    public partial struct tagBITMAPINFO
    {
        public tagBITMAPINFOHEADER bmiHeader;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1)]
        public uint[] bmiColors;
        public void __Initialize__() { bmiColors = new uint[256]; }
    }
    /// <summary>A BMP file's header: "BM", the file size and where the pixels start.</summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 2)]
    public partial struct tagBITMAPFILEHEADER
    {
        public ushort bfType;
        public uint bfSize;
        public ushort bfReserved1;
        public ushort bfReserved2;
        public uint bfOffBits;
    }
    /// <summary>One entry of a bitmap's color table.</summary>
    public partial struct tagRGBQUAD
    {
        public byte rgbBlue;
        public byte rgbGreen;
        public byte rgbRed;
        public byte rgbReserved;
    }
    public partial struct tagBITMAPINFOHEADER
    {
        public uint biSize;
        public int biWidth;
        public int biHeight;
        public ushort biPlanes;
        public ushort biBitCount;
        public uint biCompression;
        public uint biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public uint biClrUsed;
        public uint biClrImportant;
    }
    /// <summary>WM_COPYDATA's record: a number, and cbData bytes at lpData.</summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct tagCOPYDATASTRUCT
    {
        public int dwData;
        public uint cbData;
        public global::System.IntPtr lpData;
    }
    public partial struct tagDIBSECTION
    {
        public tagBITMAP dsBm;
        public tagBITMAPINFOHEADER dsBmih;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
        public uint[] dsBitfields;
        public global::System.IntPtr dshSection;
        public uint dsOffset;
        public void __Initialize__() { dsBitfields = new uint[3]; }
    }
    public partial struct tagDRAWITEMSTRUCT
    {
        public uint CtlType;
        public uint CtlID;
        public uint itemID;
        public uint itemAction;
        public uint itemState;
        public uint hwndItem;
        public uint hDC;
        public global::Borland.Vcl.Types.TRect rcItem;
        public global::System.IntPtr itemData;
    }
    public partial struct tagLOGBRUSH
    {
        public uint lbStyle;
        public int lbColor;
        public int lbHatch;
    }
    public partial struct tagLOGFONT { public int lfHeight; public int lfWidth; public int lfEscapement; public int lfOrientation; public int lfWeight; public byte lfItalic; public byte lfUnderline; public byte lfStrikeOut; public byte lfCharSet; public byte lfOutPrecision; public byte lfClipPrecision; public byte lfQuality; public byte lfPitchAndFamily; public string lfFaceName; }
    public partial struct tagLOGFONTW { }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct tagMEASUREITEMSTRUCT { public uint CtlType; public uint CtlID; public uint itemID; public uint itemWidth; public uint itemHeight; public global::System.IntPtr itemData; }
    /// <summary>A queued message: its window, number and parameters.</summary>
    public partial struct tagMSG { public uint hwnd; public uint message; public global::System.IntPtr wParam; public global::System.IntPtr lParam; }
    public partial struct tagNCCALCSIZE_PARAMS { public global::Borland.Vcl.Types.TRect rgrc0; public global::Borland.Vcl.Types.TRect rgrc1; public global::Borland.Vcl.Types.TRect rgrc2; public global::System.IntPtr lppos; }
    public partial struct tagNONCLIENTMETRICS { public uint cbSize; public tagLOGFONT lfCaptionFont; public tagLOGFONT lfSmCaptionFont; }
    public partial struct tagPAINTSTRUCT
    {
        /// <summary>Clears the record.</summary>
        public void __Initialize__() { this = default(tagPAINTSTRUCT); }
    }
    public partial struct tagRGBTRIPLE
    {
        public byte rgbtBlue;
        public byte rgbtGreen;
        public byte rgbtRed;
    }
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
    public partial struct tagWNDCLASS { }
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
        /// <summary>A point from its 16-bit form.</summary>
        public static global::Borland.Vcl.Types.TPoint SmallPointToPoint(global::Borland.Vcl.Types.TSmallPoint P) { return new global::Borland.Vcl.Types.TPoint(P.X, P.Y); }
        public const int GWL_WNDPROC = -4;

        public static uint GetCurrentProcessId() { return (uint)global::System.Diagnostics.Process.GetCurrentProcess().Id; }
        public static uint GetCurrentThreadId() { return (uint)global::System.Threading.Thread.CurrentThread.ManagedThreadId; }

        private sealed class TStandInWindow
        {
            public string ClassName;
            public string WindowName;
            public TFNWndProc WndProc;
            public global::Borland.Vcl.Types.TRect Bounds;
            public uint Style;
            public uint ExStyle;
            public int Thread = global::System.Threading.Thread.CurrentThread.ManagedThreadId;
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
        /// <summary>CreateWindowEx with a TCreateParams' fields as they are declared (styles as int, parent as a pointer).</summary>
        public static uint CreateWindowEx(int dwExStyle, string lpClassName, string lpWindowName, int dwStyle, int X, int Y, int nWidth, int nHeight, global::System.IntPtr hWndParent, uint hMenu, int hInstance, global::System.IntPtr lpParam)
        {
            return CreateWindowEx((uint)dwExStyle, lpClassName, lpWindowName, (uint)dwStyle, X, Y, nWidth, nHeight, (uint)hWndParent.ToInt64(), hMenu, hInstance, lpParam);
        }
        public static uint CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int X, int Y, int nWidth, int nHeight, uint hWndParent, uint hMenu, int hInstance, global::System.IntPtr lpParam)
        {
            // No message reaches the new window's procedure here, where Win32 sends WM_NCCREATE
            // and WM_CREATE before CreateWindowEx returns. The parent, menu and lpParam are not
            // kept.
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

        /// <summary>CreateWindowEx with the window name given as a pointer (none).</summary>
        public static uint CreateWindowEx(uint dwExStyle, string lpClassName, global::System.IntPtr lpWindowName, uint dwStyle, int X, int Y, int nWidth, int nHeight, uint hWndParent, uint hMenu, int hInstance, global::System.IntPtr lpParam)
        {
            return CreateWindowEx(dwExStyle, lpClassName, (string)null, dwStyle, X, Y, nWidth, nHeight, hWndParent, hMenu, hInstance, lpParam);
        }

        /// <summary>A window with no class of its own (as AllocateHWnd makes) whose messages go to WndProc.</summary>
        internal static uint CreateUtilWindow(TFNWndProc WndProc)
        {
            lock (FWindows)
            {
                uint h = FNextWindow++;
                FWindows[h] = new TStandInWindow { ClassName = "TPUtilWindow", WindowName = "", WndProc = WndProc };
                return h;
            }
        }

        public static global::Borland.Delphi.System.LongBool DestroyWindow(uint hWnd)
        {
            // Only the entry is removed: the procedure gets no WM_DESTROY or WM_NCDESTROY, which
            // Win32 sends to it before the window goes.
            lock (FWindows) return FWindows.Remove(hWnd);
        }

        /// <summary>Whether hWnd is a window: one made here or a control's.</summary>
        public static global::Borland.Delphi.System.LongBool IsWindow(uint hWnd)
        {
            lock (FWindows) if (FWindows.ContainsKey(hWnd)) return true;
            return global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd)) != null;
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

        /// <summary>GWL_WNDPROC: makes dwNewLong the window's procedure (a control's: in place of its own, which hands
        /// messages to its WindowProc); returns the number of the previous one (see GetWindowLong).</summary>
        public static int SetWindowLong(uint hWnd, int nIndex, TFNWndProc dwNewLong)
        {
            int old = GetWindowLong(hWnd, nIndex);
            global::Borland.Vcl.Controls.TWinControl c = nIndex == GWL_WNDPROC && WindowOf(hWnd) == null ? global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd)) : null;
            if (c != null) c.FWndProcHook = dwNewLong == ControlWndProc ? null : dwNewLong;
            lock (FWindows)
            {
                TStandInWindow w;
                if (nIndex == GWL_WNDPROC && FWindows.TryGetValue(hWnd, out w)) w.WndProc = dwNewLong;
                return old;
            }
        }
        /// <summary>Window procedures as numbers, as GetWindowLong(GWL_WNDPROC) hands them out: the place in this list, from 1.</summary>
        private static readonly global::System.Collections.Generic.List<TFNWndProc> FWndProcs = new global::System.Collections.Generic.List<TFNWndProc>();
        private static int WndProcNumber(TFNWndProc Proc)
        {
            if (Proc == null) return 0;
            lock (FWndProcs) { int i = FWndProcs.IndexOf(Proc); if (i < 0) { FWndProcs.Add(Proc); i = FWndProcs.Count - 1; } return i + 1; }
        }
        private static TFNWndProc WndProcOf(long Number) { lock (FWndProcs) return Number > 0 && Number <= FWndProcs.Count ? FWndProcs[(int)Number - 1] : null; }
        /// <summary>A control's own window procedure (its MainWndProc): the message goes to its WindowProc.</summary>
        private static readonly TFNWndProc ControlWndProc = (hWnd, Msg, wParam, lParam) =>
        {
            global::Borland.Vcl.Controls.TWinControl c = global::Borland.Vcl.Controls.Unit.FindControl(hWnd);
            return c == null ? global::System.IntPtr.Zero : c.MainWndProc(Msg, wParam, lParam);
        };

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

        /// <summary>The window's client area (its size, from 0,0); an empty rect and false where there is no such window.</summary>
        public static global::Borland.Delphi.System.LongBool GetClientRect(uint hWnd, out global::Borland.Vcl.Types.TRect lpRect)
        {
            TStandInWindow w = WindowOf(hWnd);
            lpRect = w != null ? new global::Borland.Vcl.Types.TRect(0, 0, w.Bounds.Right - w.Bounds.Left, w.Bounds.Bottom - w.Bounds.Top) : default(global::Borland.Vcl.Types.TRect);
            return w != null;
        }

        public static global::Borland.Delphi.System.LongBool GetWindowRect(uint hWnd, out global::Borland.Vcl.Types.TRect lpRect)
        {
            TStandInWindow w = WindowOf(hWnd);
            global::Borland.Vcl.Controls.TWinControl c = w == null ? global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd)) : null;
            if (c != null)
            {
                // A control's window on the screen: from its client origin, its size.
                global::Borland.Vcl.Types.TPoint o = c.ClientOrigin;
                lpRect = global::Borland.Vcl.Types.Unit.Rect(o.X, o.Y, o.X + c.Width, o.Y + c.Height);
                return (global::Borland.Delphi.System.LongBool)1;
            }
            lpRect = w != null ? w.Bounds : default(global::Borland.Vcl.Types.TRect);
            return w != null;
        }

        public static bool GetWindowInfo(uint hWnd, ref tagWINDOWINFO pwi)
        {
            TStandInWindow w = WindowOf(hWnd);
            if (w == null) return false;
            pwi.rcWindow = w.Bounds;
            // The client rectangle is the whole window rectangle here. Win32 leaves out the
            // borders and caption and gives both rectangles in screen coordinates.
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
            // Every message gets 0 and nothing else happens. Win32's default processing acts on
            // many messages (WM_CLOSE destroys the window, WM_SETTEXT sets its text) and returns
            // values that depend on the message.
            return global::System.IntPtr.Zero;
        }
        public static global::System.IntPtr DefWindowProc(global::System.IntPtr hWnd, uint Msg, global::System.IntPtr wParam, global::System.IntPtr lParam) { return DefWindowProc(hWnd, (int)Msg, wParam, lParam); }

        /// <summary>Sleeps dwMilliseconds; 0 as nothing can cut the sleep short here.</summary>
        public static uint SleepEx(uint dwMilliseconds, global::Borland.Delphi.System.LongBool bAlertable)
        {
            global::System.Threading.Thread.Sleep((int)dwMilliseconds);
            return 0;
        }
        /// <summary>The system's double-click time in milliseconds (500, the Windows default).</summary>
        public static uint GetDoubleClickTime() { return 500; }
        /// <summary>The messages posted to the windows of this thread, waiting for its message loop (PeekMessage).</summary>
        [global::System.ThreadStatic] private static global::System.Collections.Generic.List<tagMSG> FQueue;
        /// <summary>Puts the message in the queue of the window's thread (the one that made it), where the message loop takes it;
        /// a post from another thread is delivered at once, as no loop runs on the window's thread here. False when there is no such window.</summary>
        public static bool PostMessage(uint hWnd, uint Msg, int wParam, int lParam)
        {
            TStandInWindow w = WindowOf(hWnd);
            global::Borland.Vcl.Controls.TWinControl c = w == null ? global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd)) : null;
            // A post to hWnd 0 fails here. Win32 puts such a message in the calling thread's own
            // queue.
            if (w == null && c == null) return false;
            if ((w != null ? w.Thread : c.FHandleThread) != global::System.Threading.Thread.CurrentThread.ManagedThreadId)
                SendMessage(hWnd, unchecked((int)Msg), new global::System.IntPtr(wParam), new global::System.IntPtr(lParam));
            else (FQueue ?? (FQueue = new global::System.Collections.Generic.List<tagMSG>())).Add(new tagMSG { hwnd = hWnd, message = Msg, wParam = new global::System.IntPtr(wParam), lParam = new global::System.IntPtr(lParam) });
            return true;
        }
        /// <summary>Hands a message taken from the queue to its window's procedure.</summary>
        public static global::System.IntPtr DispatchMessage(ref tagMSG lpMsg) { return SendMessage(lpMsg.hwnd, unchecked((int)lpMsg.message), lpMsg.wParam, lpMsg.lParam); }
        /// <summary>Calls the window's procedure with the message and returns its result; 0 when there is no such window.</summary>
        public static global::System.IntPtr SendMessage(uint hWnd, int Msg, global::System.IntPtr wParam, global::System.IntPtr lParam)
        {
            TFNWndProc proc;
            TStandInWindow w;
            lock (FWindows)
            {
                proc = FWindows.TryGetValue(hWnd, out w) ? w.WndProc : null;
            }
            if (w == null)
            {
                // A control's window: its window procedure (one put in place, else its own, WindowProc) takes the message.
                global::Borland.Vcl.Controls.TWinControl c = global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd));
                return c == null ? global::System.IntPtr.Zero : c.SendToWindow(Msg, wParam, lParam);
            }
            // The procedure runs on the calling thread even when another thread made the window.
            // Win32 runs it on the window's own thread and makes the sender wait.
            return proc == null ? global::System.IntPtr.Zero : proc(new global::System.IntPtr(hWnd), Msg, wParam, lParam);
        }
    }

    public static partial class Unit
    {
        // Modules: on Windows the kernel32 loader answers; on any other machine there are no Win32
        // modules such as comctl32 or shell32, so a load or lookup finds nothing (0), as Win32 reports it.
        private static bool OnWindows { get { return global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32NT; } }
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "LoadLibraryW", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern global::System.IntPtr Kernel32LoadLibrary(string lpLibFileName);
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetModuleHandleW", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern global::System.IntPtr Kernel32GetModuleHandle(string lpModuleName);
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern global::System.IntPtr Kernel32GetProcAddress(global::System.IntPtr hModule, string lpProcName);
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        private static extern bool Kernel32FreeLibrary(global::System.IntPtr hModule);

        public const int HTCLIENT = 1;
        public const int HTCAPTION = 2;
        public const int SWP_NOSIZE = 0x1;
        public const int SWP_NOMOVE = 0x2;
        public const uint CS_VREDRAW = 0x1;
        public const uint CS_HREDRAW = 0x2;
        public const int HTLEFT = 10;
        public const int HTRIGHT = 11;
        public const int HTTOP = 12;
        public const int HTTOPLEFT = 13;
        public const int HTTOPRIGHT = 14;
        public const int HTBOTTOM = 15;
        public const int HTBOTTOMLEFT = 16;
        public const int HTBOTTOMRIGHT = 17;
        public const int LOGPIXELSX = 88;
        public const int LOGPIXELSY = 90;

        [global::System.Runtime.InteropServices.DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern global::System.IntPtr DlOpen(string fileName, int flags);
        [global::System.Runtime.InteropServices.DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern int DlClose(global::System.IntPtr handle);
        /// <summary>On Windows the DLL; elsewhere the library's native stand-in (stubs/native/, lib&lt;name&gt;-standin.so beside
        /// this assembly, which the dllmap of the callers' assembly maps the DLL to) where it is there and loads; else 0.</summary>
        public static int LoadLibrary(string lpLibFileName)
        {
            if (OnWindows) return Kernel32LoadLibrary(lpLibFileName).ToInt32();
            string name = global::System.IO.Path.GetFileNameWithoutExtension(lpLibFileName ?? "").ToLowerInvariant();
            string path = global::System.IO.Path.Combine(global::System.IO.Path.GetDirectoryName(typeof(Unit).Assembly.Location), "lib" + name + "-standin.so");
            if (name.Length == 0 || !global::System.IO.File.Exists(path)) return 0;
            global::System.IntPtr h;
            try { h = DlOpen(path, 2); } catch (global::System.Exception) { return 0; }
            return h == global::System.IntPtr.Zero ? 0 : NewHandle(new LoadedLibrary { Handle = h });
        }
        private sealed class LoadedLibrary : global::System.IDisposable { public global::System.IntPtr Handle; public void Dispose() { DlClose(Handle); } }
        public static int GetModuleHandle(string lpModuleName) { return OnWindows ? Kernel32GetModuleHandle(lpModuleName).ToInt32() : 0; }
        public static global::System.IntPtr GetProcAddress(int hModule, string lpProcName) { return OnWindows && hModule != 0 ? Kernel32GetProcAddress(new global::System.IntPtr(hModule), lpProcName) : global::System.IntPtr.Zero; }
        public static global::Borland.Delphi.System.LongBool FreeLibrary(int hLibModule)
        {
            if (!OnWindows) return HandleObject<LoadedLibrary>(hLibModule) != null ? CloseHandle(hLibModule) : global::Borland.Delphi.System.LongBool.False;
            return hLibModule != 0 && Kernel32FreeLibrary(new global::System.IntPtr(hLibModule)) ? global::Borland.Delphi.System.LongBool.True : global::Borland.Delphi.System.LongBool.False;
        }
        // GDI of the stand-in: device contexts, brushes, pens, fonts, bitmaps and regions are entries
        // of one handle table. A DC draws into the pixels of the bitmap it belongs to (a canvas's DC
        // into its TBitmap, a memory DC into the bitmap selected into it), with System.Drawing; a DC
        // of no bitmap draws nowhere. Colors are COLORREFs (0x00BBGGRR); system colors are this
        // machine's, as System.Drawing reports them.
        internal sealed class GdiBrush { public int Color; public SD.Bitmap Pattern; public int Hatch = -1; }
        internal sealed class GdiPen { public int Color; public int Width; }
        internal sealed class GdiFont { public SD.Font Font; public byte Quality; public int Escapement; }
        internal sealed class GdiBitmap { public global::Borland.Vcl.Graphics.TBitmap Owner; public SD.Bitmap Pixels; }
        /// <summary>A region: its bounds, and its shape where it is not that rectangle (a polygon, or regions combined).</summary>
        internal sealed class GdiRegion { public SD.Rectangle Rect; public SD.Region Shape; }
        internal sealed class GdiDC
        {
            public global::Borland.Vcl.Graphics.TCanvas Canvas;
            public uint Bitmap, Brush, Pen, Font;
            public int BkColor = 0xFFFFFF, TextColor = 0, BkMode = 2, CharExtra, MapMode = 1, TextAlign;
            // The text and background colours and mode last taken from the canvas: as in the VCL, they go into
            // the DC again only when the canvas's font or brush changes, so SetTextColor/SetBkColor hold till then.
            public int SelTextColor = -2, SelBkColor = -2, SelBkMode = -2;
            public TPoint PenPos;
            public SD.Rectangle? Clip;
            public SD.Bitmap Pixels
            {
                get
                {
                    if (Canvas != null && Canvas.Surface != null) return Canvas.Surface;
                    object o;
                    if (Bitmap != 0 && GdiTable.TryGetValue(Bitmap, out o)) return ((GdiBitmap)o).Pixels;
                    return null;
                }
            }
        }

        internal static readonly global::System.Collections.Generic.Dictionary<uint, object> GdiTable = new global::System.Collections.Generic.Dictionary<uint, object>();
        static uint GdiNext = 0x1000;

        internal static uint GdiAdd(object o) { lock (GdiTable) { uint h = GdiNext++; GdiTable[h] = o; return h; } }
        internal static T GdiGet<T>(uint h) where T : class { object o; lock (GdiTable) { return GdiTable.TryGetValue(h, out o) ? o as T : null; } }

        public static SD.Color GdiColor(int ColorRef) { return SD.Color.FromArgb(255, ColorRef & 0xFF, (ColorRef >> 8) & 0xFF, (ColorRef >> 16) & 0xFF); }
        public static int GdiColorRef(SD.Color c) { return c.R | (c.G << 8) | (c.B << 16); }

        // The handles of TBrush, TPen and TFont are shared per value, as VCL's resource cache shares
        // them: asking again gives the same handle, and DeleteObject leaves them.
        static readonly global::System.Collections.Generic.Dictionary<string, uint> GdiShared = new global::System.Collections.Generic.Dictionary<string, uint>();

        static uint GdiSharedHandle(string Key, global::System.Func<object> Make)
        {
            lock (GdiTable)
            {
                uint h;
                if (!GdiShared.TryGetValue(Key, out h)) { h = GdiAdd(Make()); GdiShared[Key] = h; }
                return h;
            }
        }

        /// <summary>A brush of the colour: solid, or hatched in the HS_ style Hatch (its gaps left as they are).</summary>
        public static uint GdiNewBrush(int ColorRef, int Hatch = -1) { return GdiSharedHandle("B" + ColorRef + (Hatch < 0 ? "" : "H" + Hatch), () => new GdiBrush { Color = ColorRef, Hatch = Hatch }); }
        public static uint GdiNewPen(int ColorRef, int Width) { return GdiSharedHandle("P" + ColorRef + "," + Width, () => new GdiPen { Color = ColorRef, Width = Width }); }
        /// <summary>A font handle; Escapement is the angle of its text in tenths of a degree (counter-clockwise).</summary>
        public static uint GdiNewFont(SD.Font Font, byte Quality = 0, int Escapement = 0)
        {
            string key = "F" + Font.Name + "," + Font.Size + "," + (int)Font.Style + "," + Quality + "," + Escapement;
            uint h = GdiSharedHandle(key, () => new GdiFont { Font = Font, Quality = Quality, Escapement = Escapement });
            if (GdiGet<GdiFont>(h).Font != Font) Font.Dispose();
            return h;
        }
        public static uint GdiNewDC(global::Borland.Vcl.Graphics.TCanvas Canvas) { return GdiAdd(new GdiDC { Canvas = Canvas }); }
        /// <summary>The pixels a device context draws on, seen from a canvas other than its own (null when it draws on none).</summary>
        public static SD.Bitmap GdiDCSurface(uint DC, global::Borland.Vcl.Graphics.TCanvas Asker) { GdiDC d = GdiGet<GdiDC>(DC); return d == null || d.Canvas == Asker ? null : d.Pixels; }

        public static uint GdiNewBitmap(global::Borland.Vcl.Graphics.TBitmap Bitmap)
        {
            return GdiAdd(new GdiBitmap { Owner = Bitmap, Pixels = Bitmap.Surface });
        }

        /// <summary>A bitmap took new pixels: its HBITMAP (if it has one) follows them.</summary>
        public static void GdiRebind(uint Handle, SD.Bitmap Pixels)
        {
            GdiBitmap b = Handle == 0 ? null : GdiGet<GdiBitmap>(Handle);
            if (b != null) b.Pixels = Pixels;
        }

        /// <summary>Setting TBitmap.Handle: the bitmap takes a copy of that HBITMAP's pixels.</summary>
        public static void GdiCopyBitmap(uint Handle, global::Borland.Vcl.Graphics.TBitmap Bitmap)
        {
            GdiBitmap b = GdiGet<GdiBitmap>(Handle);
            Bitmap.SetSize(0, 0);
            if (b == null || b.Pixels == null) return;
            Bitmap.SetSize(b.Pixels.Width, b.Pixels.Height);
            using (SD.Graphics g = SD.Graphics.FromImage(Bitmap.Surface)) g.DrawImageUnscaled(b.Pixels, 0, 0);
        }

        /// <summary>What a canvas does before each GDI use: its brush, pen and font go into its DC.</summary>
        public static void GdiSelectCanvasState(uint DC, global::Borland.Vcl.Graphics.TCanvas Canvas)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return;
            d.Brush = Canvas.Brush.Handle;
            d.Pen = Canvas.Pen.Handle;
            d.Font = Canvas.Font.Handle;
            int tc = global::Borland.Vcl.Graphics.Unit.ColorToRGB(Canvas.Font.Color);
            if (tc != d.SelTextColor) d.TextColor = d.SelTextColor = tc;
            int bm = Canvas.Brush.Style == global::Borland.Vcl.Graphics.TBrushStyle.bsClear ? 1 : 2;
            if (bm != d.SelBkMode) d.BkMode = d.SelBkMode = bm;
            int bc = global::Borland.Vcl.Graphics.Unit.ColorToRGB(Canvas.Brush.Color);
            if (bc != d.SelBkColor) d.BkColor = d.SelBkColor = bc;
        }

        public static TPoint GdiPenPos(uint DC) { GdiDC d = GdiGet<GdiDC>(DC); return d == null ? new TPoint() : d.PenPos; }

        static SD.Graphics GdiGraphics(GdiDC d)
        {
            SD.Bitmap p = d == null ? null : d.Pixels;
            if (p == null) return null;
            SD.Graphics g = SD.Graphics.FromImage(p);
            if (d.Clip.HasValue) g.SetClip(d.Clip.Value);
            return g;
        }

        static SD.Rectangle R(TRect r) { return SD.Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom); }

        /// <summary>What a brush paints with: its pattern bitmap tiled from the DC's origin, its hatch (HS_HORIZONTAL,
        /// HS_VERTICAL, HS_FDIAGONAL, HS_BDIAGONAL, HS_CROSS, HS_DIAGCROSS), or its colour.</summary>
        static SD.Brush GdiNetBrush(GdiBrush b)
        {
            if (b.Pattern != null) return new SD.TextureBrush(b.Pattern);
            if (b.Hatch >= 0 && b.Hatch <= 5)
                using (SD.Bitmap h = new SD.Bitmap(8, 8, SD.Imaging.PixelFormat.Format32bppArgb))
                {
                    // An 8x8 cell: the lines in the brush's colour, the rest transparent.
                    for (int y = 0; y < 8; y++)
                        for (int x = 0; x < 8; x++)
                            if (new[] { y == 0, x == 0, x == y, x == 7 - y, x == 0 || y == 0, x == y || x == 7 - y }[b.Hatch]) h.SetPixel(x, y, GdiColor(b.Color));
                    return new SD.TextureBrush(h);
                }
            return new SD.SolidBrush(GdiColor(b.Color));
        }
        static void GdiFillDC(GdiDC d, TRect Rect, GdiBrush B)
        {
            if (Rect.Right <= Rect.Left || Rect.Bottom <= Rect.Top) return;
            using (SD.Graphics g = GdiGraphics(d))
                if (g != null)
                    using (SD.Brush b = GdiNetBrush(B)) g.FillRectangle(b, R(Rect));
        }
        static void GdiFillDC(GdiDC d, TRect Rect, int ColorRef)
        {
            if (Rect.Right <= Rect.Left || Rect.Bottom <= Rect.Top) return;
            using (SD.Graphics g = GdiGraphics(d))
                if (g != null)
                    using (SD.SolidBrush b = new SD.SolidBrush(GdiColor(ColorRef))) g.FillRectangle(b, R(Rect));
        }

        public static void GdiPolygon(uint DC, TPoint[] Points, bool Fill)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null || Points == null || Points.Length == 0) return;
            SD.Point[] pts = new SD.Point[Points.Length];
            for (int i = 0; i < pts.Length; i++) pts[i] = new SD.Point(Points[i].X, Points[i].Y);
            using (SD.Graphics g = GdiGraphics(d))
            {
                if (g == null) return;
                GdiBrush b = GdiGet<GdiBrush>(d.Brush);
                if (Fill && b != null && b.Color >= 0 && pts.Length > 2)
                    using (SD.Brush sb = GdiNetBrush(b)) g.FillPolygon(sb, pts);
                GdiPen p = GdiGet<GdiPen>(d.Pen);
                if (p != null && p.Color >= 0 && pts.Length > 1)
                    using (SD.Pen sp = new SD.Pen(GdiColor(p.Color), p.Width))
                    {
                        if (Fill) g.DrawPolygon(sp, pts); else g.DrawLines(sp, pts);
                    }
            }
            d.PenPos = Points[Points.Length - 1];
        }

        /// <summary>Writes Text at (X, Y) in Font's color; Opaque first fills its box with the DC's background color.</summary>
        public static void GdiTextOut(uint DC, int X, int Y, string Text, global::Borland.Vcl.Graphics.TFont Font, bool Opaque)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null || string.IsNullOrEmpty(Text)) return;
            using (SD.Graphics g = GdiGraphics(d))
            {
                if (g == null) return;
                using (SD.Font f = Font.NetFont())
                {
                    GdiRotate(g, Font.Orientation, X, Y);
                    SD.SizeF sz = g.MeasureString(Text, f, SD.PointF.Empty, SD.StringFormat.GenericTypographic);
                    if (Opaque)
                        using (SD.SolidBrush bb = new SD.SolidBrush(GdiColor(d.BkColor))) g.FillRectangle(bb, X, Y, (float)global::System.Math.Ceiling(sz.Width), f.Height);
                    using (SD.SolidBrush tb = new SD.SolidBrush(GdiColor(d.TextColor))) g.DrawString(Text, f, tb, X, Y, SD.StringFormat.GenericTypographic);
                }
            }
        }

        /// <summary>Copies Source of SrcDC onto Dest; source pixels of KeyColor take FillColor.</summary>
        public static void GdiBrushCopy(uint DestDC, TRect Dest, uint SrcDC, TRect Source, int KeyColor, int FillColor)
        {
            GdiDC dd = GdiGet<GdiDC>(DestDC), sd = GdiGet<GdiDC>(SrcDC);
            SD.Bitmap dst = dd == null ? null : dd.Pixels, src = sd == null ? null : sd.Pixels;
            if (dst == null || src == null) return;
            int w = global::System.Math.Min(Dest.Right - Dest.Left, Source.Right - Source.Left);
            int h = global::System.Math.Min(Dest.Bottom - Dest.Top, Source.Bottom - Source.Top);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int sx = Source.Left + x, sy = Source.Top + y, dx = Dest.Left + x, dy = Dest.Top + y;
                    if (sx < 0 || sy < 0 || sx >= src.Width || sy >= src.Height || dx < 0 || dy < 0 || dx >= dst.Width || dy >= dst.Height) continue;
                    SD.Color c = src.GetPixel(sx, sy);
                    dst.SetPixel(dx, dy, GdiColorRef(c) == KeyColor ? GdiColor(FillColor) : c);
                }
        }

        public const uint SRCCOPY = 0x00CC0020;
        public const uint SRCPAINT = 0x00EE0086;
        public const uint SRCAND = 0x008800C6;
        public const uint SRCINVERT = 0x00660046;
        public const uint SRCERASE = 0x00440328;
        public const uint NOTSRCCOPY = 0x00330008;
        public const uint NOTSRCERASE = 0x001100A6;
        public const uint MERGECOPY = 0x00C000CA;
        public const uint MERGEPAINT = 0x00BB0226;
        public const uint PATCOPY = 0x00F00021;
        public const uint PATPAINT = 0x00FB0A09;
        public const uint PATINVERT = 0x005A0049;
        public const uint DSTINVERT = 0x00550009;
        public const uint BLACKNESS = 0x00000042;
        public const uint WHITENESS = 0x00FF0062;

        /// <summary>
        /// A ternary raster operation on one pixel: the operation's index (bits 16-23) is the truth
        /// table over pattern, source and destination, applied bit by bit.
        /// </summary>
        static int Rop3(uint rop, int P, int S, int D)
        {
            int idx = (int)((rop >> 16) & 0xFF), r = 0;
            for (int bit = 0; bit < 24; bit++)
            {
                int p = (P >> bit) & 1, s = (S >> bit) & 1, d = (D >> bit) & 1;
                r |= ((idx >> ((p << 2) | (s << 1) | d)) & 1) << bit;
            }
            return r;
        }

        public static bool StretchBlt(uint DestDC, int X, int Y, int Width, int Height, uint SrcDC, int XSrc, int YSrc, int SrcWidth, int SrcHeight, uint Rop)
        {
            GdiDC dd = GdiGet<GdiDC>(DestDC), sd = GdiGet<GdiDC>(SrcDC);
            SD.Bitmap dst = dd == null ? null : dd.Pixels;
            SD.Bitmap src = sd == null ? null : sd.Pixels;
            if (dst == null || Width == 0 || Height == 0) return dst != null;
            GdiBrush pb = GdiGet<GdiBrush>(dd.Brush);
            int P = pb == null || pb.Color < 0 ? 0 : pb.Color;
            SD.Bitmap copy = (src != null && ReferenceEquals(src, dst)) ? (SD.Bitmap)src.Clone() : src;
            // A monochrome source drawn on a colour bitmap takes the destination's colours: white its
            // background colour, black its text colour (as GDI converts).
            bool monoToColor = sd != null && sd.Canvas != null && sd.Canvas.FBitmap != null && sd.Canvas.FBitmap.Monochrome
                && !(dd.Canvas != null && dd.Canvas.FBitmap != null && dd.Canvas.FBitmap.Monochrome);
            try
            {
                for (int y = 0; y < global::System.Math.Abs(Height); y++)
                    for (int x = 0; x < global::System.Math.Abs(Width); x++)
                    {
                        int dx = X + x, dy = Y + y;
                        if (dx < 0 || dy < 0 || dx >= dst.Width || dy >= dst.Height) continue;
                        if (dd.Clip.HasValue && !dd.Clip.Value.Contains(dx, dy)) continue;
                        int S = 0;
                        if (copy != null && SrcWidth != 0 && SrcHeight != 0)
                        {
                            int sx = XSrc + (int)((long)x * SrcWidth / Width), sy = YSrc + (int)((long)y * SrcHeight / Height);
                            if (sx < 0 || sy < 0 || sx >= copy.Width || sy >= copy.Height) continue;
                            S = GdiColorRef(copy.GetPixel(sx, sy));
                            if (monoToColor) S = (S & 0xFF) >= 0x80 ? dd.BkColor : dd.TextColor;
                        }
                        int D = GdiColorRef(dst.GetPixel(dx, dy));
                        if (pb != null && pb.Pattern != null) P = GdiColorRef(pb.Pattern.GetPixel(dx % pb.Pattern.Width, dy % pb.Pattern.Height));
                        dst.SetPixel(dx, dy, GdiColor(Rop == SRCCOPY ? S : Rop3(Rop, P, S, D)));
                    }
            }
            finally { if (!ReferenceEquals(copy, src)) copy.Dispose(); }
            return true;
        }

        public static bool BitBlt(uint DestDC, int X, int Y, int Width, int Height, uint SrcDC, int XSrc, int YSrc, uint Rop)
        {
            return StretchBlt(DestDC, X, Y, Width, Height, SrcDC, XSrc, YSrc, Width, Height, Rop);
        }

        public static bool PatBlt(uint DC, int X, int Y, int Width, int Height, uint Rop)
        {
            return StretchBlt(DC, X, Y, Width, Height, 0, 0, 0, 0, 0, Rop);
        }

        public static int FillRect(uint DC, ref TRect Rect, uint Brush)
        {
            GdiBrush b = GdiGet<GdiBrush>(Brush);
            if (b != null && b.Color >= 0) GdiFillDC(GdiGet<GdiDC>(DC), Rect, b);
            return 1;
        }

        public static int FrameRect(uint DC, ref TRect Rect, uint Brush)
        {
            GdiBrush b = GdiGet<GdiBrush>(Brush);
            if (b == null || b.Color < 0) return 1;
            GdiDC d = GdiGet<GdiDC>(DC);
            GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(Rect.Left, Rect.Top, Rect.Right, Rect.Top + 1), b.Color);
            GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(Rect.Left, Rect.Bottom - 1, Rect.Right, Rect.Bottom), b.Color);
            GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(Rect.Left, Rect.Top, Rect.Left + 1, Rect.Bottom), b.Color);
            GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(Rect.Right - 1, Rect.Top, Rect.Right, Rect.Bottom), b.Color);
            return 1;
        }

        public static bool Rectangle(uint DC, int X1, int Y1, int X2, int Y2)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return false;
            GdiBrush b = GdiGet<GdiBrush>(d.Brush);
            GdiPen p = GdiGet<GdiPen>(d.Pen);
            // The frame is always one pixel wide, whatever the pen's width. Pen styles other than
            // the null pen draw solid. GDI draws the frame at the pen's width and style.
            int pw = (p == null || p.Color < 0) ? 0 : 1;
            if (b != null && b.Color >= 0) GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(X1 + pw, Y1 + pw, X2 - pw, Y2 - pw), b);
            if (pw == 1)
            {
                GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y1 + 1), p.Color);
                GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(X1, Y2 - 1, X2, Y2), p.Color);
                GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(X1, Y1, X1 + 1, Y2), p.Color);
                GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(X2 - 1, Y1, X2, Y2), p.Color);
            }
            return true;
        }

        public static bool Ellipse(uint DC, int X1, int Y1, int X2, int Y2)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            using (SD.Graphics g = GdiGraphics(d))
            {
                if (g == null) return false;
                GdiBrush b = GdiGet<GdiBrush>(d.Brush);
                if (b != null && b.Color >= 0) using (SD.Brush sb = GdiNetBrush(b)) g.FillEllipse(sb, X1, Y1, X2 - X1 - 1, Y2 - Y1 - 1);
                GdiPen p = GdiGet<GdiPen>(d.Pen);
                if (p != null && p.Color >= 0) using (SD.Pen sp = new SD.Pen(GdiColor(p.Color), p.Width)) g.DrawEllipse(sp, X1, Y1, X2 - X1 - 1, Y2 - Y1 - 1);
            }
            return true;
        }

        public static bool MoveToEx(uint DC, int X, int Y, global::System.IntPtr Point)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return false;
            d.PenPos.X = X; d.PenPos.Y = Y;
            return true;
        }

        /// <summary>Draws from the pen position to (X, Y), leaving out the last pixel, as GDI does.</summary>
        public static bool LineTo(uint DC, int X, int Y)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return false;
            GdiPen p = GdiGet<GdiPen>(d.Pen);
            SD.Bitmap px = d.Pixels;
            if (p != null && p.Color >= 0 && px != null)
            {
                int x0 = d.PenPos.X, y0 = d.PenPos.Y, dx = global::System.Math.Abs(X - x0), dy = -global::System.Math.Abs(Y - y0);
                int sx = x0 < X ? 1 : -1, sy = y0 < Y ? 1 : -1, err = dx + dy;
                SD.Color c = GdiColor(p.Color);
                while (x0 != X || y0 != Y)
                {
                    for (int w = 0; w < p.Width; w++)
                    {
                        // Extra width is laid below the path, or to the right of a vertical line.
                        // GDI centres a wide pen on the path.
                        int ox = dy != 0 && dx == 0 ? w : 0, oy = dx != 0 ? w : 0;
                        int xx = x0 + ox, yy = y0 + oy;
                        if (xx >= 0 && yy >= 0 && xx < px.Width && yy < px.Height && (!d.Clip.HasValue || d.Clip.Value.Contains(xx, yy))) px.SetPixel(xx, yy, c);
                    }
                    int e2 = 2 * err;
                    if (e2 >= dy) { err += dy; x0 += sx; }
                    if (e2 <= dx) { err += dx; y0 += sy; }
                }
            }
            d.PenPos.X = X; d.PenPos.Y = Y;
            return true;
        }

        public static uint SetPixel(uint DC, int X, int Y, uint Color)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            SD.Bitmap px = d == null ? null : d.Pixels;
            if (px == null || X < 0 || Y < 0 || X >= px.Width || Y >= px.Height) return 0xFFFFFFFF;
            px.SetPixel(X, Y, GdiColor((int)(Color & 0xFFFFFF)));
            return Color & 0xFFFFFF;
        }

        public static uint GetPixel(uint DC, int X, int Y)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            SD.Bitmap px = d == null ? null : d.Pixels;
            if (px == null || X < 0 || Y < 0 || X >= px.Width || Y >= px.Height) return 0xFFFFFFFF;
            return (uint)GdiColorRef(px.GetPixel(X, Y));
        }

        public static uint CreateSolidBrush(uint Color) { return GdiNewBrush((int)(Color & 0xFFFFFF)); }
        /// <summary>
        /// Only PS_NULL (5) is told apart. Dashed and dotted styles draw solid here, where GDI
        /// draws the dashes.
        /// </summary>
        public static uint CreatePen(int Style, int Width, uint Color) { return GdiNewPen(Style == 5 ? -1 : (int)(Color & 0xFFFFFF), global::System.Math.Max(1, Width)); }
        /// <summary>
        /// The new DC has no bitmap, so it draws nowhere until one is selected into it. Win32 gives
        /// a memory DC a 1x1 monochrome bitmap from the start.
        /// </summary>
        public static uint CreateCompatibleDC(uint DC) { return GdiAdd(new GdiDC()); }

        public const int RASTER_FONTTYPE = 1, DEVICE_FONTTYPE = 2, TRUETYPE_FONTTYPE = 4;
        /// <summary>
        /// Calls Proc for each font family installed on this machine (or only the family named FaceName), until Proc answers 0.
        /// The machine's fonts are outline fonts, reported as TRUETYPE_FONTTYPE; the DC (screen or printer) does not narrow them.
        /// </summary>
        public static int EnumFontFamilies(uint DC, string FaceName, TFNOldFontEnumProc Proc, int Data)
        {
            int r = 1;
            SD.FontFamily[] families;
            using (SD.Text.InstalledFontCollection c = new SD.Text.InstalledFontCollection()) families = c.Families;
            foreach (SD.FontFamily f in families)
            {
                if (!string.IsNullOrEmpty(FaceName) && !string.Equals(f.Name, FaceName, global::System.StringComparison.OrdinalIgnoreCase)) continue;
                tagLOGFONT lf = new tagLOGFONT { lfFaceName = f.Name, lfWeight = 400, lfCharSet = 1, lfOutPrecision = 3, lfQuality = 1 };
                // Every family gets the same fixed metrics (a 16-pixel height, DEFAULT_CHARSET),
                // not its own. Win32 reports each family's metrics and character set.
                tagTEXTMETRIC tm = new tagTEXTMETRIC { tmHeight = 16, tmAscent = 13, tmDescent = 3, tmInternalLeading = 3, tmWeight = 400, tmCharSet = 1 };
                r = Proc(ref lf, ref tm, (uint)TRUETYPE_FONTTYPE, Data);
                if (r == 0) break;
            }
            return r;
        }
        /// <summary>EnumFontFamilies for the family FaceName points at (a string), or for every family when it is zero.</summary>
        public static int EnumFonts(uint DC, global::System.IntPtr FaceName, TFNOldFontEnumProc Proc, int Data)
        {
            return EnumFontFamilies(DC, FaceName == global::System.IntPtr.Zero ? null : global::System.Runtime.InteropServices.Marshal.PtrToStringUni(FaceName), Proc, Data);
        }
        /// <summary>A DC for painting the window; the stand-in's windows have no pending update region, so the record stays empty.</summary>
        public static uint BeginPaint(global::System.IntPtr hWnd, out tagPAINTSTRUCT lpPaint) { lpPaint = default(tagPAINTSTRUCT); return GdiAdd(new GdiDC()); }
        public static global::Borland.Delphi.System.LongBool EndPaint(global::System.IntPtr hWnd, ref tagPAINTSTRUCT lpPaint) { return (global::Borland.Delphi.System.LongBool)1; }

        public static uint CreateCompatibleBitmap(uint DC, int Width, int Height)
        {
            // A zero width or height gives a handle with no pixels here. Win32 gives a 1x1
            // monochrome bitmap then. A new bitmap starts fully transparent here, where Win32
            // leaves its contents undefined.
            return GdiAdd(new GdiBitmap { Pixels = (Width > 0 && Height > 0) ? new SD.Bitmap(Width, Height, SD.Imaging.PixelFormat.Format32bppArgb) : null });
        }

        public static uint CreateBitmap(int Width, int Height, uint Planes, uint BitCount, global::System.IntPtr Bits)
        {
            // Planes, BitCount and Bits are not read: the bitmap is always black at 32 bits a
            // pixel. Win32 fills it from Bits in the given format.
            uint h = CreateCompatibleBitmap(0, Width, Height);
            GdiBitmap b = GdiGet<GdiBitmap>(h);
            if (b.Pixels != null) using (SD.Graphics g = SD.Graphics.FromImage(b.Pixels)) g.Clear(SD.Color.Black);
            return h;
        }

        private static readonly global::System.Collections.Generic.Dictionary<int, uint> FStockObjects = new global::System.Collections.Generic.Dictionary<int, uint>();
        /// <summary>A stock object: the stock brushes (0..5: white, light gray, gray, dark gray, black, null) and fonts (10..17) are one handle each, made once; other stock objects are none here.</summary>
        public static uint GetStockObject(int Index)
        {
            if ((Index < 10 || Index > 17) && (Index < 0 || Index > 5)) return 0;
            lock (FStockObjects)
            {
                uint h;
                // Every stock font index gives the same 8-point Tahoma. Win32's OEM, ANSI and
                // system fixed fonts are fixed-pitch and differ from one another.
                if (!FStockObjects.TryGetValue(Index, out h)) { h = Index <= 5 ? GdiNewBrush(new[] { 0xFFFFFF, 0xC0C0C0, 0x808080, 0x404040, 0, -1 }[Index]) : GdiNewFont(new SD.Font("Tahoma", 8)); FStockObjects[Index] = h; }
                return h;
            }
        }
        /// <summary>Selects a brush, pen, font, bitmap or region into the DC; returns what it replaces.</summary>
        public static uint SelectObject(uint DC, uint Obj)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            object o = GdiGet<object>(Obj);
            if (d == null || o == null) return 0;
            uint old = 0;
            // A region becomes the clip as its bounding rectangle only, and 1 comes back. GDI
            // clips to the region's shape and returns the new clip's type, SIMPLEREGION or
            // COMPLEXREGION included.
            if (o is GdiBrush) { old = d.Brush; d.Brush = Obj; }
            else if (o is GdiPen) { old = d.Pen; d.Pen = Obj; }
            else if (o is GdiFont) { old = d.Font; d.Font = Obj; }
            else if (o is GdiBitmap) { old = d.Bitmap; d.Bitmap = Obj; }
            else if (o is GdiRegion) { d.Clip = ((GdiRegion)o).Rect; old = 1; }
            return old;
        }

        public static bool DeleteObject(uint Obj)
        {
            lock (GdiTable)
            {
                object o;
                if (!GdiTable.TryGetValue(Obj, out o) || o is GdiDC) return false;
                if (!GdiShared.ContainsValue(Obj)) GdiTable.Remove(Obj);
                return true;
            }
        }

        public static bool DeleteDC(uint DC) { lock (GdiTable) { return GdiTable.Remove(DC); } }
        /// <summary>
        /// The DC belongs to no canvas or bitmap, so what is drawn on it goes nowhere. Win32's
        /// GetDC draws on the window.
        /// </summary>
        public static uint GetDC(uint Wnd) { return GdiAdd(new GdiDC()); }
        public static uint GetWindowDC(uint Wnd) { return GdiAdd(new GdiDC()); }
        public const uint BS_OWNERDRAW = 0xB, BM_SETSTATE = 0xF3, PM_REMOVE = 1;
        public static global::Borland.Delphi.System.LongBool PeekMessage(out tagMSG lpMsg, global::System.IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg) { return PeekMessage(out lpMsg, (uint)hWnd.ToInt64(), wMsgFilterMin, wMsgFilterMax, wRemoveMsg); }
        /// <summary>The window holding the mouse capture: none in the stand-in (0).</summary>
        public static uint GetCapture() { return 0; }
        /// <summary>Releases the mouse capture; with none held in the stand-in, it succeeds.</summary>
        public static global::Borland.Delphi.System.LongBool ReleaseCapture() { return (global::Borland.Delphi.System.LongBool)1; }
        /// <summary>The first message in the thread's queue for hWnd (any window: 0) within the filter (none: 0, 0), taken out with PM_REMOVE; false when there is none.</summary>
        public static global::Borland.Delphi.System.LongBool PeekMessage(out tagMSG lpMsg, uint hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg)
        {
            lpMsg = default(tagMSG);
            for (int i = 0; FQueue != null && i < FQueue.Count; i++)
            {
                tagMSG m = FQueue[i];
                if ((hWnd != 0 && m.hwnd != hWnd) || ((wMsgFilterMin != 0 || wMsgFilterMax != 0) && (m.message < wMsgFilterMin || m.message > wMsgFilterMax))) continue;
                if ((wRemoveMsg & PM_REMOVE) != 0) FQueue.RemoveAt(i);
                lpMsg = m;
                return (global::Borland.Delphi.System.LongBool)1;
            }
            return (global::Borland.Delphi.System.LongBool)0;
        }
        /// <summary>The window with the keyboard focus; the stand-in has no focused native window, so 0 (the screen).</summary>
        public static uint GetFocus() { return 0; }
        /// <summary>Gives the keyboard focus to the window's control (the stand-in's windows are its controls); returns the window that had it (0 as GetFocus knows none).</summary>
        public static uint SetFocus(uint hWnd) { uint old = GetFocus(); global::Borland.Vcl.Controls.TWinControl c = global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd)); if (c != null) c.SetFocus(); return old; }
        public static int ReleaseDC(uint Wnd, uint DC) { lock (GdiTable) { GdiTable.Remove(DC); } return 1; }

        public static uint SetBkColor(uint DC, uint Color) { GdiDC d = GdiGet<GdiDC>(DC); if (d == null) return 0xFFFFFFFF; uint o = (uint)d.BkColor; d.BkColor = (int)(Color & 0xFFFFFF); return o; }
        public static uint GetBkColor(uint DC) { GdiDC d = GdiGet<GdiDC>(DC); return d == null ? 0xFFFFFFFF : (uint)d.BkColor; }
        public static uint SetTextColor(uint DC, uint Color) { GdiDC d = GdiGet<GdiDC>(DC); if (d == null) return 0xFFFFFFFF; uint o = (uint)d.TextColor; d.TextColor = (int)(Color & 0xFFFFFF); return o; }
        public static uint GetTextColor(uint DC) { GdiDC d = GdiGet<GdiDC>(DC); return d == null ? 0xFFFFFFFF : (uint)d.TextColor; }
        public static int SetBkMode(uint DC, int Mode) { GdiDC d = GdiGet<GdiDC>(DC); if (d == null) return 0; int o = d.BkMode; d.BkMode = Mode; return o; }
        /// <summary>
        /// Stored only: the text drawing here never reads CharExtra, where GDI adds the extra space
        /// between characters.
        /// </summary>
        public static int SetTextCharacterExtra(uint DC, int Extra) { GdiDC d = GdiGet<GdiDC>(DC); if (d == null) return 0; int o = d.CharExtra; d.CharExtra = Extra; return o; }
        /// <summary>
        /// Stored only: coordinates stay pixels whatever the mode, where Win32 maps them
        /// (MM_LOMETRIC and the like).
        /// </summary>
        public static int SetMapMode(uint DC, int Mode) { GdiDC d = GdiGet<GdiDC>(DC); if (d == null) return 0; int o = d.MapMode; d.MapMode = Mode; return o; }
        public static int GetMapMode(uint DC) { GdiDC d = GdiGet<GdiDC>(DC); return d == null ? 0 : d.MapMode; }
        /// <summary>
        /// Stored only: TextOut and ExtTextOut here do not read it. In GDI, TA_CENTER, TA_RIGHT,
        /// TA_BOTTOM and TA_UPDATECP move the text.
        /// </summary>
        public static uint SetTextAlign(uint DC, uint Align) { GdiDC d = GdiGet<GdiDC>(DC); if (d == null) return 0; uint o = (uint)d.TextAlign; d.TextAlign = (int)Align; return o; }
        public static uint GetTextAlign(uint DC) { GdiDC d = GdiGet<GdiDC>(DC); return d == null ? 0 : (uint)d.TextAlign; }
        /// <summary>
        /// The mode is neither kept nor used: stretching always takes the nearest source pixel. The
        /// answer is 1 rather than the previous mode Win32 returns.
        /// </summary>
        public static int SetStretchBltMode(uint DC, int Mode) { return 1; }

        /// <summary>BITSPIXEL (12) is 32 and LOGPIXELSX/Y (88/90) 96 on this stand-in's surfaces.</summary>
        public static int GetDeviceCaps(uint DC, int Index)
        {
            // RASTERCAPS (38) gives 0 here, so RC_STRETCHBLT is not reported even though
            // StretchBlt works; a Win32 display DC reports it.
            switch (Index) { case 12: return 32; case 14: return 1; case 88: case 90: return 96; default: return 0; }
        }

        public static uint CreateRectRgn(int X1, int Y1, int X2, int Y2) { return GdiAdd(new GdiRegion { Rect = SD.Rectangle.FromLTRB(X1, Y1, X2, Y2) }); }
        public static uint CreateRectRgnIndirect(ref TRect Rect) { return CreateRectRgn(Rect.Left, Rect.Top, Rect.Right, Rect.Bottom); }
        public static int OffsetRgn(uint Rgn, int XOffset, int YOffset)
        {
            GdiRegion g = GdiGet<GdiRegion>(Rgn);
            if (g == null) return 0;
            g.Rect.Offset(XOffset, YOffset);
            if (g.Shape != null) g.Shape.Translate(XOffset, YOffset);
            return g.Rect.IsEmpty ? 1 : 2;
        }
        public static global::Borland.Delphi.System.LongBool PtInRegion(uint Rgn, int X, int Y)
        {
            GdiRegion g = GdiGet<GdiRegion>(Rgn);
            return (global::Borland.Delphi.System.LongBool)(g != null && g.Rect.Contains(X, Y) && (g.Shape == null || g.Shape.IsVisible(X, Y)) ? 1 : 0);
        }
        public static int GetRgnBox(uint Rgn, out TRect lprc)
        {
            GdiRegion g = GdiGet<GdiRegion>(Rgn);
            lprc = g == null ? new TRect() : new TRect(g.Rect.Left, g.Rect.Top, g.Rect.Right, g.Rect.Bottom);
            return g == null ? 0 : (g.Rect.IsEmpty ? 1 : 2);
        }

        public const int RGN_DIFF = 4;
        public const int RGN_OR = 2;
        public const int WINDING = 2;

        /// <summary>The polygon's region (FillMode ALTERNATE (1) or WINDING (2)); ellipses and round rectangles are kept as their bounding rectangles.</summary>
        public static uint CreatePolygonRgn(TPoint[] Points, int Count, int FillMode)
        {
            if (Points == null || Count <= 0) return CreateRectRgn(0, 0, 0, 0);
            SD.Point[] pts = new SD.Point[global::System.Math.Min(Count, Points.Length)];
            for (int i = 0; i < pts.Length; i++) pts[i] = new SD.Point(Points[i].X, Points[i].Y);
            using (SD.Drawing2D.GraphicsPath path = new SD.Drawing2D.GraphicsPath(FillMode == WINDING ? SD.Drawing2D.FillMode.Winding : SD.Drawing2D.FillMode.Alternate))
            {
                path.AddPolygon(pts);
                GdiRegion g = new GdiRegion();
                GdiSetShape(g, new SD.Region(path));
                return GdiAdd(g);
            }
        }
        /// <summary>The region becomes Shape, its Rect Shape's bounds.</summary>
        static void GdiSetShape(GdiRegion g, SD.Region Shape)
        {
            using (SD.Bitmap mb = new SD.Bitmap(1, 1))
            using (SD.Graphics mg = SD.Graphics.FromImage(mb))
            {
                SD.RectangleF b = Shape.IsEmpty(mg) ? SD.RectangleF.Empty : Shape.GetBounds(mg);
                g.Rect = SD.Rectangle.FromLTRB((int)global::System.Math.Floor(b.Left), (int)global::System.Math.Floor(b.Top), (int)global::System.Math.Ceiling(b.Right), (int)global::System.Math.Ceiling(b.Bottom));
            }
            g.Shape = Shape;
        }
        public static uint CreateEllipticRgnIndirect(ref TRect Rect) { return CreateRectRgnIndirect(ref Rect); }
        public static uint CreateRoundRectRgn(int X1, int Y1, int X2, int Y2, int WidthEllipse, int HeightEllipse) { return CreateRectRgn(X1, Y1, X2, Y2); }
        /// <summary>Fills the region with the DC's brush.</summary>
        public static bool PaintRgn(uint DC, uint Rgn)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            GdiRegion g = GdiGet<GdiRegion>(Rgn);
            if (d == null || g == null) return false;
            TRect r = new TRect(g.Rect.Left, g.Rect.Top, g.Rect.Right, g.Rect.Bottom);
            GdiBrush b = GdiGet<GdiBrush>(d.Brush);
            if (g.Shape == null || b == null || b.Color < 0) { FillRect(DC, ref r, d.Brush); return true; }
            using (SD.Graphics gr = GdiGraphics(d))
                if (gr != null) using (SD.Brush nb = GdiNetBrush(b)) gr.FillRegion(nb, g.Shape);
            return true;
        }
        /// <summary>Frames the region (its bounding rectangle) with Brush, one pixel wide.</summary>
        public static bool FrameRgn(uint DC, uint Rgn, uint Brush, int Width, int Height)
        {
            GdiRegion g = GdiGet<GdiRegion>(Rgn);
            if (g == null) return false;
            TRect r = new TRect(g.Rect.Left, g.Rect.Top, g.Rect.Right, g.Rect.Bottom);
            FrameRect(DC, ref r, Brush);
            return true;
        }
        /// <summary>Paths are not recorded (see BeginPath): the region of a path is empty, widening and stroking add nothing.</summary>
        public static uint PathToRegion(uint DC) { return CreateRectRgn(0, 0, 0, 0); }
        public static bool WidenPath(uint DC) { return true; }
        public static bool StrokeAndFillPath(uint DC) { return true; }
        /// <summary>An arc is not drawn; the current position moves to the arc's end, as after ArcTo.</summary>
        public static bool ArcTo(uint DC, int Left, int Top, int Right, int Bottom, int XRadial1, int YRadial1, int XRadial2, int YRadial2)
        {
            return MoveToEx(DC, XRadial2, YRadial2, global::System.IntPtr.Zero);
        }

        /// <summary>The DC's clip box: its clip region's bounds, else its canvas's clip rectangle; returns NULLREGION (1) when there is neither.</summary>
        public static int GetClipBox(uint DC, out TRect Rect)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            Rect = new TRect();
            if (d != null && d.Clip.HasValue) { SD.Rectangle c = d.Clip.Value; Rect = new TRect(c.Left, c.Top, c.Right, c.Bottom); return 2; }
            if (d != null && d.Canvas != null) { Rect = d.Canvas.ClipRect; return 2; }
            return 1;
        }

        /// <summary>Dest becomes Src1 combined with Src2: RGN_AND (1), RGN_OR (2), RGN_XOR (3), RGN_DIFF (4), or a copy of Src1 (RGN_COPY, 5).</summary>
        public static int CombineRgn(uint Dest, uint Src1, uint Src2, int Mode)
        {
            GdiRegion d = GdiGet<GdiRegion>(Dest), a = GdiGet<GdiRegion>(Src1), b = GdiGet<GdiRegion>(Src2);
            if (d == null || a == null) return 0;
            SD.Region r = a.Shape != null ? a.Shape.Clone() : new SD.Region(a.Rect);
            if (b != null && Mode != 5)
                using (SD.Region o = b.Shape != null ? b.Shape.Clone() : new SD.Region(b.Rect))
                    switch (Mode) { case 1: r.Intersect(o); break; case 2: r.Union(o); break; case 3: r.Xor(o); break; case 4: r.Exclude(o); break; }
            GdiSetShape(d, r);
            return d.Rect.IsEmpty ? 1 : 2;
        }

        /// <summary>Copies the DC's clip into Rgn: 1 when there is one, 0 when the DC is not clipped, -1 on a bad handle.</summary>
        public static int GetClipRgn(uint DC, uint Rgn)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            GdiRegion r = GdiGet<GdiRegion>(Rgn);
            if (d == null || r == null) return -1;
            if (d.Clip == null) return 0;
            r.Rect = d.Clip.Value; r.Shape = null;
            return 1;
        }

        public static int SelectClipRgn(uint DC, uint Rgn)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return 0;
            GdiRegion r = GdiGet<GdiRegion>(Rgn);
            // Only the region's bounding rectangle is kept, so a polygon or combined region clips
            // as its bounds. GDI clips to the shape.
            d.Clip = r == null ? (SD.Rectangle?)null : r.Rect;
            return 2;
        }

        /// <summary>Plain: the stand-in's clip is one rectangle, so a cut-out is not kept; answers COMPLEXREGION.</summary>
        public static int ExcludeClipRect(uint DC, int Left, int Top, int Right, int Bottom)
        {
            return GdiGet<GdiDC>(DC) == null ? 0 : 3;
        }

        /// <summary>Narrows the DC's clip to its intersection with the rectangle (the whole rectangle when the DC was not clipped); answers NULLREGION or SIMPLEREGION.</summary>
        public static int IntersectClipRect(uint DC, int Left, int Top, int Right, int Bottom)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return 0;
            SD.Rectangle r = SD.Rectangle.FromLTRB(Left, Top, Right, Bottom);
            d.Clip = d.Clip == null ? r : SD.Rectangle.Intersect(d.Clip.Value, r);
            return d.Clip.Value.IsEmpty ? 1 : 2;
        }

        /// <summary>Narrows the DC's clip to its overlap with the rectangle: NULLREGION (1) when nothing is left, else SIMPLEREGION (2); 0 on a bad handle.</summary>
        public static int ExtSelectClipRgn(uint DC, uint Rgn, int Mode)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            GdiRegion r = GdiGet<GdiRegion>(Rgn);
            if (d == null) return 0;
            if (r == null) { d.Clip = null; return 2; }
            // RGN_OR and RGN_XOR replace the clip with the region's bounds here, where GDI
            // combines the region with the clip there was.
            if (Mode == 1 && d.Clip.HasValue) d.Clip = SD.Rectangle.Intersect(d.Clip.Value, r.Rect);
            else if (Mode == 4 && d.Clip.HasValue) { /* RGN_DIFF is kept as the clip there was */ }
            else d.Clip = r.Rect;
            return 2;
        }

        public const uint BDR_RAISEDOUTER = 0x0001;
        public const uint BDR_SUNKENOUTER = 0x0002;
        public const uint BDR_RAISEDINNER = 0x0004;
        public const uint BDR_SUNKENINNER = 0x0008;
        public const uint EDGE_RAISED = 0x0005;
        public const uint EDGE_SUNKEN = 0x000A;
        public const uint EDGE_ETCHED = 0x0006;
        public const uint EDGE_BUMP = 0x0009;
        public const uint BF_LEFT = 0x0001;
        public const uint BF_TOP = 0x0002;
        public const uint BF_RIGHT = 0x0004;
        public const uint BF_BOTTOM = 0x0008;
        public const uint BF_RECT = 0x000F;
        public const uint BF_MIDDLE = 0x0800;
        public const uint BF_SOFT = 0x1000;
        public const uint BF_ADJUST = 0x2000;
        public const uint BF_FLAT = 0x4000;
        public const uint BF_MONO = 0x8000;
        public const uint BF_DIAGONAL = 0x0010, BF_DIAGONAL_ENDTOPRIGHT = 0x0016, BF_DIAGONAL_ENDTOPLEFT = 0x0013, BF_DIAGONAL_ENDBOTTOMLEFT = 0x0019, BF_DIAGONAL_ENDBOTTOMRIGHT = 0x001C;

        /// <summary>
        /// Draws the outer then the inner edge of a 3-D frame in the system colors; BF_ADJUST
        /// shrinks Rect by what was drawn.
        /// </summary>
        public static bool DrawEdge(uint DC, ref TRect Rect, uint Edge, uint Flags)
        {
            // BF_SOFT is not read. A BF_DIAGONAL edge is drawn as the straight sides its low bits
            // name; for example, BF_DIAGONAL_ENDTOPRIGHT (0x16) draws the top and right sides,
            // where Win32 draws one diagonal line.
            GdiDC d = GdiGet<GdiDC>(DC);
            TRect r = Rect;
            uint[] parts = { Edge & 0x3, (Edge >> 2) & 0x3 };
            for (int i = 0; i < 2; i++)
            {
                if (parts[i] == 0) continue;
                bool raised = parts[i] == 1;
                int lt, rb;
                if ((Flags & BF_MONO) != 0) { lt = rb = (int)GetSysColor(6); }
                else if ((Flags & BF_FLAT) != 0) { lt = rb = (int)GetSysColor(16); }
                else if (i == 0) { lt = (int)GetSysColor(raised ? 22 : 16); rb = (int)GetSysColor(raised ? 21 : 20); }
                else { lt = (int)GetSysColor(raised ? 20 : 21); rb = (int)GetSysColor(raised ? 16 : 22); }
                if ((Flags & BF_TOP) != 0) GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(r.Left, r.Top, r.Right, r.Top + 1), lt);
                if ((Flags & BF_LEFT) != 0) GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(r.Left, r.Top, r.Left + 1, r.Bottom), lt);
                if ((Flags & BF_BOTTOM) != 0) GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(r.Left, r.Bottom - 1, r.Right, r.Bottom), rb);
                if ((Flags & BF_RIGHT) != 0) GdiFillDC(d, global::Borland.Vcl.Types.Unit.Rect(r.Right - 1, r.Top, r.Right, r.Bottom), rb);
                if ((Flags & BF_LEFT) != 0) r.Left++;
                if ((Flags & BF_TOP) != 0) r.Top++;
                if ((Flags & BF_RIGHT) != 0) r.Right--;
                if ((Flags & BF_BOTTOM) != 0) r.Bottom--;
            }
            if ((Flags & BF_MIDDLE) != 0) GdiFillDC(d, r, (int)GetSysColor(15));
            if ((Flags & BF_ADJUST) != 0) Rect = r;
            return true;
        }

        /// <summary>A dotted frame drawn by inverting every other pixel.</summary>
        public static bool DrawFocusRect(uint DC, ref TRect Rect)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            SD.Bitmap px = d == null ? null : d.Pixels;
            if (px == null) return false;
            for (int x = Rect.Left; x < Rect.Right; x++)
                for (int y = Rect.Top; y < Rect.Bottom; y++)
                {
                    bool edge = x == Rect.Left || x == Rect.Right - 1 || y == Rect.Top || y == Rect.Bottom - 1;
                    if (!edge || ((x + y) & 1) != 0 || x < 0 || y < 0 || x >= px.Width || y >= px.Height) continue;
                    int c = GdiColorRef(px.GetPixel(x, y));
                    px.SetPixel(x, y, GdiColor(~c & 0xFFFFFF));
                }
            return true;
        }

        /// <summary>
        /// This machine's value for a system color index (COLOR_*), as COLORREF, from
        /// System.Drawing's system colors.
        /// </summary>
        public static uint GetSysColor(int Index)
        {
            SD.KnownColor k;
            switch (Index)
            {
                case 0: k = SD.KnownColor.ScrollBar; break;
                case 1: k = SD.KnownColor.Desktop; break;
                case 2: k = SD.KnownColor.ActiveCaption; break;
                case 3: k = SD.KnownColor.InactiveCaption; break;
                case 4: k = SD.KnownColor.Menu; break;
                case 5: k = SD.KnownColor.Window; break;
                case 6: k = SD.KnownColor.WindowFrame; break;
                case 7: k = SD.KnownColor.MenuText; break;
                case 8: k = SD.KnownColor.WindowText; break;
                case 9: k = SD.KnownColor.ActiveCaptionText; break;
                case 10: k = SD.KnownColor.ActiveBorder; break;
                case 11: k = SD.KnownColor.InactiveBorder; break;
                case 12: k = SD.KnownColor.AppWorkspace; break;
                case 13: k = SD.KnownColor.Highlight; break;
                case 14: k = SD.KnownColor.HighlightText; break;
                case 15: k = SD.KnownColor.Control; break;
                case 16: k = SD.KnownColor.ControlDark; break;
                case 17: k = SD.KnownColor.GrayText; break;
                case 18: k = SD.KnownColor.ControlText; break;
                case 19: k = SD.KnownColor.InactiveCaptionText; break;
                case 20: k = SD.KnownColor.ControlLightLight; break;
                case 21: k = SD.KnownColor.ControlDarkDark; break;
                case 22: k = SD.KnownColor.ControlLight; break;
                case 23: k = SD.KnownColor.InfoText; break;
                case 24: k = SD.KnownColor.Info; break;
                case 26: k = SD.KnownColor.HotTrack; break;
                case 27: k = SD.KnownColor.GradientActiveCaption; break;
                case 28: k = SD.KnownColor.GradientInactiveCaption; break;
                case 29: k = SD.KnownColor.MenuHighlight; break;
                case 30: k = SD.KnownColor.MenuBar; break;
                default: return 0;
            }
            return (uint)GdiColorRef(SD.Color.FromKnownColor(k));
        }

        public static int MulDiv(int Number, int Numerator, int Denominator)
        {
            if (Denominator == 0) return -1;
            long p = (long)Number * Numerator;
            long r = (global::System.Math.Abs(p) + global::System.Math.Abs(Denominator) / 2) / global::System.Math.Abs(Denominator);
            // A result past the int range wraps here. Win32's MulDiv returns -1 on overflow as
            // well as for a zero denominator.
            return (int)(((p < 0) ^ (Denominator < 0)) ? -r : r);
        }

        public static uint RGB(byte R, byte G, byte B) { return (uint)(R | (G << 8) | (B << 16)); }
        public static byte GetRValue(uint ColorRef) { return (byte)ColorRef; }
        public static byte GetGValue(uint ColorRef) { return (byte)(ColorRef >> 8); }
        public static byte GetBValue(uint ColorRef) { return (byte)(ColorRef >> 16); }
        public static ushort HiWord(uint L) { return (ushort)(L >> 16); }
        public static ushort LoWord(uint L) { return (ushort)L; }
        public static int MakeLong(int A, int B) { return (ushort)A | ((ushort)B << 16); }
        public const int IDI_APPLICATION = 32512, IDI_ERROR = 32513, IDI_QUESTION = 32514, IDI_WARNING = 32515, IDI_INFORMATION = 32516;
        public const int DEFAULT_CHARSET = 1;
        public const uint IMAGE_BITMAP = 0, IMAGE_ICON = 1, LR_COPYDELETEORG = 0x8, LR_SHARED = 0x8000;
        /// <summary>The system's stock icons: this machine has none (0).</summary>
        public static uint LoadIcon(int hInstance, int lpIconName) { return 0; }
        /// <summary>A copy of an icon or bitmap handle at a size: 0 for no image (there are no icon images here).</summary>
        public static int CopyImage(int hImage, uint uType, int cxDesired, int cyDesired, uint fuFlags) { return 0; }
        public static int MakeLParam(ushort wLow, ushort wHigh) { return MakeLong(wLow, wHigh); }
        /// <summary>The window at a screen point: the deepest showing windowed control there (of the top-level ones, the
        /// active form first); 0 where there is none.</summary>
        public static uint WindowFromPoint(global::Borland.Vcl.Types.TPoint Point)
        {
            global::System.Collections.Generic.List<global::Borland.Vcl.Controls.TWinControl> all;
            lock (global::Borland.Vcl.Controls.TWinControl.FWindowControls) all = new global::System.Collections.Generic.List<global::Borland.Vcl.Controls.TWinControl>(global::Borland.Vcl.Controls.TWinControl.FWindowControls.Values);
            global::System.Predicate<global::Borland.Vcl.Controls.TControl> at = c =>
            {
                global::Borland.Vcl.Types.TPoint o = c.ClientOrigin;
                return c is global::Borland.Vcl.Controls.TWinControl && ((global::Borland.Vcl.Controls.TWinControl)c).HandleAllocated() && c.Showing
                    && Point.X >= o.X && Point.Y >= o.Y && Point.X < o.X + c.Width && Point.Y < o.Y + c.Height;
            };
            global::Borland.Vcl.Controls.TWinControl hit = global::Borland.Vcl.Forms.Unit.Screen.ActiveForm;
            if (hit == null || !at(hit)) hit = all.Find(c => c.Parent == null && at(c));
            for (bool deeper = hit != null; deeper; )
            {
                deeper = false;
                for (int i = hit.ControlCount - 1; i >= 0 && !deeper; i--)
                    if (at(hit.get_Controls(i))) { hit = (global::Borland.Vcl.Controls.TWinControl)hit.get_Controls(i); deeper = true; }
            }
            return hit == null ? 0u : (uint)hit.Handle.ToInt64();
        }

        public static bool InflateRect(ref TRect Rect, int DX, int DY)
        {
            Rect.Left -= DX; Rect.Top -= DY; Rect.Right += DX; Rect.Bottom += DY;
            return true;
        }

        public static bool SetRectEmpty(out TRect Rect) { Rect = new TRect(); return true; }

        public static bool SubtractRect(out TRect Dest, ref TRect Src1, ref TRect Src2)
        {
            Dest = Src1;
            if (Src2.Left <= Src1.Left && Src2.Right >= Src1.Right)
            {
                if (Src2.Top <= Src1.Top && Src2.Bottom > Src1.Top) Dest.Top = global::System.Math.Min(Src2.Bottom, Src1.Bottom);
                else if (Src2.Bottom >= Src1.Bottom && Src2.Top < Src1.Bottom) Dest.Bottom = global::System.Math.Max(Src2.Top, Src1.Top);
            }
            else if (Src2.Top <= Src1.Top && Src2.Bottom >= Src1.Bottom)
            {
                if (Src2.Left <= Src1.Left && Src2.Right > Src1.Left) Dest.Left = global::System.Math.Min(Src2.Right, Src1.Right);
                else if (Src2.Right >= Src1.Right && Src2.Left < Src1.Right) Dest.Right = global::System.Math.Max(Src2.Left, Src1.Left);
            }
            return !(Dest.Right <= Dest.Left || Dest.Bottom <= Dest.Top);
        }

        public const uint DIB_RGB_COLORS = 0;
        public const uint DT_TOP = 0x0, DT_LEFT = 0x0, DT_CENTER = 0x1, DT_RIGHT = 0x2, DT_VCENTER = 0x4, DT_BOTTOM = 0x8, DT_WORDBREAK = 0x10,
            DT_SINGLELINE = 0x20, DT_EXPANDTABS = 0x40, DT_NOCLIP = 0x100, DT_CALCRECT = 0x400, DT_NOPREFIX = 0x800, DT_END_ELLIPSIS = 0x8000;
        public const int ETO_OPAQUE = 2, ETO_CLIPPED = 4;
        public const int COLOR_WINDOW = 5, COLOR_WINDOWFRAME = 6, COLOR_BTNFACE = 15, COLOR_BTNSHADOW = 16;
        public const uint DFC_SCROLL = 3, DFCS_SCROLLSIZEGRIP = 8;
        public const uint DFC_BUTTON = 4, DFCS_BUTTONCHECK = 0, DFCS_BUTTONRADIO = 4, DFCS_BUTTON3STATE = 8, DFCS_INACTIVE = 0x100, DFCS_PUSHED = 0x200, DFCS_CHECKED = 0x400, DFCS_FLAT = 0x4000;

        static SD.Font GdiDCFont(GdiDC d)
        {
            GdiFont f = d == null ? null : GdiGet<GdiFont>(d.Font);
            return f != null ? f.Font : SD.SystemFonts.DefaultFont;
        }
        static int GdiDCEscapement(GdiDC d) { GdiFont f = d == null ? null : GdiGet<GdiFont>(d.Font); return f == null ? 0 : f.Escapement; }
        /// <summary>Turns what g draws next by Escapement (tenths of a degree, counter-clockwise) about (X, Y), as a rotated font's text turns about its start.</summary>
        internal static void GdiRotate(SD.Graphics g, int Escapement, float X, float Y)
        {
            if (Escapement % 3600 == 0) return;
            g.TranslateTransform(X, Y); g.RotateTransform(-Escapement / 10f); g.TranslateTransform(-X, -Y);
        }

        /// <summary>
        /// Draws (or with DT_CALCRECT only measures, setting Rect's size) Count characters of Text in
        /// Rect with the DC's font and text color; lines break at line ends, and at words with DT_WORDBREAK.
        /// Returns the height of the text.
        /// </summary>
        public static int DrawText(uint DC, string Text, int Count, ref TRect Rect, uint Format)
        {
            GdiDC d = GdiGet<GdiDC>(DC);
            if (Text == null) Text = "";
            if (Count >= 0 && Count < Text.Length) Text = Text.Substring(0, Count);
            // The & is only dropped; the letter after it is not underlined, as Win32 underlines
            // it. DT_END_ELLIPSIS and DT_EXPANDTABS are not read.
            if ((Format & DT_NOPREFIX) == 0) Text = Text.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&");
            SD.Font f = GdiDCFont(d);
            SD.StringFormat sf = (SD.StringFormat)SD.StringFormat.GenericTypographic.Clone();
            sf.FormatFlags |= SD.StringFormatFlags.MeasureTrailingSpaces;
            if ((Format & DT_WORDBREAK) == 0 || (Format & DT_SINGLELINE) != 0) sf.FormatFlags |= SD.StringFormatFlags.NoWrap;
            if ((Format & DT_SINGLELINE) != 0) Text = Text.Replace("\r", "").Replace("\n", " ");
            int width = (Format & DT_WORDBREAK) != 0 ? global::System.Math.Max(1, Rect.Right - Rect.Left) : int.MaxValue;
            SD.SizeF sz;
            using (SD.Bitmap mb = new SD.Bitmap(1, 1))
            using (SD.Graphics mg = SD.Graphics.FromImage(mb))
                sz = Text.Length == 0 ? new SD.SizeF(0, f.GetHeight()) : mg.MeasureString(Text, f, width, sf);
            int w = (int)global::System.Math.Ceiling(sz.Width), h = (int)global::System.Math.Ceiling(global::System.Math.Max(sz.Height, f.GetHeight()));
            if ((Format & DT_CALCRECT) != 0)
            {
                // The width becomes the measured text width even for wrapped text. Win32 keeps the
                // rectangle's width for several lines and moves only its bottom.
                Rect.Right = Rect.Left + w;
                Rect.Bottom = Rect.Top + h;
                return h;
            }
            int x = Rect.Left, y = Rect.Top;
            if ((Format & DT_CENTER) != 0) x = Rect.Left + (Rect.Right - Rect.Left - w) / 2;
            else if ((Format & DT_RIGHT) != 0) x = Rect.Right - w;
            if ((Format & DT_SINGLELINE) != 0)
            {
                if ((Format & DT_VCENTER) != 0) y = Rect.Top + (Rect.Bottom - Rect.Top - h) / 2;
                else if ((Format & DT_BOTTOM) != 0) y = Rect.Bottom - h;
            }
            using (SD.Graphics g = GdiGraphics(d))
            {
                if (g != null && Text.Length > 0)
                {
                    if ((Format & DT_NOCLIP) == 0) g.IntersectClip(new SD.Rectangle(Rect.Left, Rect.Top, Rect.Right - Rect.Left, Rect.Bottom - Rect.Top));
                    GdiRotate(g, GdiDCEscapement(d), x, y);
                    if (d.BkMode == 2)
                        using (SD.SolidBrush bb = new SD.SolidBrush(GdiColor(d.BkColor))) g.FillRectangle(bb, x, y, w, h);
                    using (SD.SolidBrush tb = new SD.SolidBrush(GdiColor(d.TextColor)))
                        g.DrawString(Text, f, tb, new SD.RectangleF(x, y, (Format & DT_WORDBREAK) != 0 ? width : w + 1, h + 1), sf);
                }
            }
            return h;
        }

        public static int DrawTextW(uint DC, string Text, int Count, ref TRect Rect, uint Format) { return DrawText(DC, Text, Count, ref Rect, Format); }

        public static int DrawTextEx(uint DC, string Text, int Count, ref TRect Rect, uint Format, global::System.IntPtr Params) { return DrawText(DC, Text, Count, ref Rect, Format); }

        /// <summary>Writes Count characters of Text at (X, Y) in the DC's font and text color, on its background color when opaque.</summary>
        public static bool TextOutW(uint DC, int X, int Y, string Text, int Count)
        {
            if (Text == null) return false;
            if (Count >= 0 && Count < Text.Length) Text = Text.Substring(0, Count);
            TRect r = new TRect(X, Y, X, Y);
            DrawText(DC, Text, -1, ref r, DT_CALCRECT | DT_NOPREFIX | DT_SINGLELINE);
            DrawText(DC, Text, -1, ref r, DT_NOPREFIX | DT_SINGLELINE | DT_NOCLIP);
            return true;
        }

        public static bool TextOut(uint DC, int X, int Y, string Text, int Count) { return TextOutW(DC, X, Y, Text, Count); }

        public static bool ExtTextOut(uint DC, int X, int Y, int Options, ref TRect Rect, string Text, int Count, int[] Dx)
        {
            // ETO_CLIPPED and Dx are not read: the text is neither clipped to Rect nor spaced by
            // Dx, as GDI does with them.
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return false;
            if ((Options & ETO_OPAQUE) != 0) GdiFillDC(d, Rect, d.BkColor);
            if (!string.IsNullOrEmpty(Text) && Count > 0) TextOutW(DC, X, Y, Text, Count);
            return true;
        }

        /// <summary>Saves nothing: the DC's state is kept as it is; RestoreDC accepts the number SaveDC gave.</summary>
        public static int SaveDC(uint DC) { return GdiGet<GdiDC>(DC) == null ? 0 : 1; }
        public static bool RestoreDC(uint DC, int SavedDC) { return GdiGet<GdiDC>(DC) != null; }


        /// <summary>ETO_OPAQUE fills Rect with the DC's background color first; the text (if any) is written at (X, Y).</summary>
        public static bool ExtTextOut(uint DC, int X, int Y, int Options, ref TRect Rect, global::System.IntPtr Text, int Count, global::System.IntPtr Dx)
        {
            // As in the string overload, ETO_CLIPPED and Dx have no effect here.
            GdiDC d = GdiGet<GdiDC>(DC);
            if (d == null) return false;
            if ((Options & ETO_OPAQUE) != 0) GdiFillDC(d, Rect, d.BkColor);
            if (Text != global::System.IntPtr.Zero && Count > 0) TextOutW(DC, X, Y, global::System.Runtime.InteropServices.Marshal.PtrToStringUni(Text, Count), Count);
            return true;
        }

        public static bool GetTextExtentPoint32(uint DC, string Text, int Count, out TSize Size) { return GetTextExtentPoint(DC, Text, Count, out Size); }
        public static bool GetTextExtentPoint(uint DC, string Text, int Count, out TSize Size)
        {
            TRect r = new TRect();
            if (Text == null) Text = "";
            if (Count >= 0 && Count < Text.Length) Text = Text.Substring(0, Count);
            DrawText(DC, Text, -1, ref r, DT_CALCRECT | DT_NOPREFIX | DT_SINGLELINE);
            Size = new TSize(r.Right - r.Left, r.Bottom - r.Top);
            return true;
        }

        static bool GdiBitmapSize(uint Obj, out int W, out int H)
        {
            GdiBitmap b = GdiGet<GdiBitmap>(Obj);
            W = b == null || b.Pixels == null ? 0 : b.Pixels.Width;
            H = b == null || b.Pixels == null ? 0 : b.Pixels.Height;
            return b != null;
        }

        /// <summary>A bitmap's description: size, 32 bits a pixel.</summary>
        public static int GetObject(uint Obj, int Size, ref tagBITMAP Bitmap)
        {
            int w, h;
            if (!GdiBitmapSize(Obj, out w, out h)) return 0;
            Bitmap.bmWidth = w; Bitmap.bmHeight = h; Bitmap.bmPlanes = 1; Bitmap.bmBitsPixel = 32; Bitmap.bmWidthBytes = w * 4;
            return Size;
        }

        /// <summary>A font's description (height in pixels at 96 dpi, weight, style, quality, face).</summary>
        public static int GetObject(uint Obj, int Size, out tagLOGFONT LogFont)
        {
            LogFont = new tagLOGFONT();
            GdiFont f = GdiGet<GdiFont>(Obj);
            if (f == null) return 0;
            LogFont.lfHeight = -(int)global::System.Math.Round(f.Font.SizeInPoints * 96 / 72);
            LogFont.lfWeight = f.Font.Bold ? 700 : 400;
            LogFont.lfItalic = (byte)(f.Font.Italic ? 1 : 0); LogFont.lfUnderline = (byte)(f.Font.Underline ? 1 : 0); LogFont.lfStrikeOut = (byte)(f.Font.Strikeout ? 1 : 0);
            LogFont.lfQuality = f.Quality;
            LogFont.lfFaceName = f.Font.Name;
            return Size;
        }
        /// <summary>A font handle made from its description.</summary>
        private static readonly global::System.Collections.Generic.Dictionary<string, uint> FRegisteredMessages = new global::System.Collections.Generic.Dictionary<string, uint>(global::System.StringComparer.OrdinalIgnoreCase);
        /// <summary>A message number unique to the name for this run (0xC000 up, as Windows gives them); the same name gives the same number.</summary>
        public static uint RegisterWindowMessage(string lpString)
        {
            lock (FRegisteredMessages)
            {
                uint id;
                // Other processes get their own numbers for the same name here. Win32 gives every
                // process on the desktop the same number. A null name throws from the dictionary,
                // where Win32 returns 0.
                if (!FRegisteredMessages.TryGetValue(lpString, out id)) { id = 0xC000u + (uint)FRegisteredMessages.Count; FRegisteredMessages[lpString] = id; }
                return id;
            }
        }
        public static uint CreateFontIndirect(ref tagLOGFONT LogFont)
        {
            SD.FontStyle st = SD.FontStyle.Regular;
            if (LogFont.lfWeight >= 600) st |= SD.FontStyle.Bold;
            if (LogFont.lfItalic != 0) st |= SD.FontStyle.Italic;
            if (LogFont.lfUnderline != 0) st |= SD.FontStyle.Underline;
            if (LogFont.lfStrikeOut != 0) st |= SD.FontStyle.Strikeout;
            // A positive lfHeight is taken as the character height, like a negative one. In Win32
            // a positive height is the cell height and includes the internal leading. lfWidth,
            // lfOrientation and lfCharSet are not read.
            float points = LogFont.lfHeight == 0 ? 8 : global::System.Math.Abs(LogFont.lfHeight) * 72f / 96;
            return GdiNewFont(new SD.Font(string.IsNullOrEmpty(LogFont.lfFaceName) ? "Tahoma" : LogFont.lfFaceName, points, st), LogFont.lfQuality, LogFont.lfEscapement);
        }
        /// <summary>The font and quality behind a font handle (false when it is none).</summary>
        internal static bool GdiFontOf(uint h, out SD.Font Font, out byte Quality)
        {
            GdiFont f = GdiGet<GdiFont>(h);
            Font = f == null ? null : f.Font; Quality = f == null ? (byte)0 : f.Quality;
            return f != null;
        }

        public static int GetObject(uint Obj, int Size, out tagDIBSECTION Section)
        {
            Section = new tagDIBSECTION();
            int w, h;
            if (!GdiBitmapSize(Obj, out w, out h)) return 0;
            Section.dsBm.bmWidth = w; Section.dsBm.bmHeight = h; Section.dsBm.bmPlanes = 1; Section.dsBm.bmBitsPixel = 32; Section.dsBm.bmWidthBytes = w * 4;
            Section.dsBmih.biSize = 40; Section.dsBmih.biWidth = w; Section.dsBmih.biHeight = h; Section.dsBmih.biPlanes = 1; Section.dsBmih.biBitCount = 32;
            Section.dsBmih.biSizeImage = (uint)(w * h * 4);
            return Size;
        }

        /// <summary>
        /// Copies Lines rows of a bitmap, from StartScan (counted from the bottom, as a DIB is), into
        /// Bits as a bottom-up DIB of Info's bit count (1, 4, 8, 16, 24 or 32; rows padded to 32 bits);
        /// Info takes the bitmap's size and, for 1, 4 and 8 bits, the colour table (each pixel the nearest of it).
        /// </summary>
        public static int GetDIBits(uint DC, uint Bitmap, uint StartScan, uint Lines, global::System.IntPtr Bits, ref tagBITMAPINFO Info, uint Usage)
        {
            GdiBitmap b = GdiGet<GdiBitmap>(Bitmap);
            if (b == null || b.Pixels == null) return 0;
            SD.Bitmap px = b.Pixels;
            if (Info.bmiHeader.biBitCount == 0) { Info.bmiHeader.biBitCount = 32; }
            int bits = Info.bmiHeader.biBitCount;
            uint[] table = bits == 1 ? new uint[] { 0, 0xFFFFFF } : bits == 4 ? GdiVgaColors : bits == 8 ? GdiDib8Colors() : null;
            if (table != null)
            {
                if (Info.bmiColors == null || Info.bmiColors.Length < table.Length) Info.bmiColors = new uint[256];
                global::System.Array.Copy(table, Info.bmiColors, table.Length);
            }
            // A negative biHeight, which asks Win32 for a top-down DIB, is overwritten with the
            // positive height, and rows still come bottom-up.
            Info.bmiHeader.biWidth = px.Width; Info.bmiHeader.biHeight = px.Height; Info.bmiHeader.biPlanes = 1;
            int stride = (px.Width * bits + 31) / 32 * 4;
            Info.bmiHeader.biSizeImage = (uint)(stride * px.Height);
            if (Bits == global::System.IntPtr.Zero) return px.Height;
            byte[] row = new byte[stride];
            int n = 0;
            for (uint i = 0; i < Lines && StartScan + i < px.Height; i++, n++)
            {
                int y = px.Height - 1 - (int)(StartScan + i);
                global::System.Array.Clear(row, 0, stride);
                for (int x = 0; x < px.Width; x++)
                {
                    SD.Color c = px.GetPixel(x, y);
                    if (table != null) row[x * bits >> 3] |= (byte)(GdiNearest(table, c) << (8 - bits - (x * bits & 7)));
                    else if (bits == 16) { int v = (c.R >> 3) << 10 | (c.G >> 3) << 5 | c.B >> 3; row[x * 2] = (byte)v; row[x * 2 + 1] = (byte)(v >> 8); }
                    else { int bpp = bits == 24 ? 3 : 4; row[x * bpp] = c.B; row[x * bpp + 1] = c.G; row[x * bpp + 2] = c.R; }
                }
                global::System.Runtime.InteropServices.Marshal.Copy(row, 0, new global::System.IntPtr(Bits.ToInt64() + (long)i * stride), stride);
            }
            return n;
        }
        /// <summary>The 16 standard colours (as RGBQUADs), the colour table of a 4-bit DIB.</summary>
        private static readonly uint[] GdiVgaColors = { 0x000000, 0x800000, 0x008000, 0x808000, 0x000080, 0x800080, 0x008080, 0xC0C0C0, 0x808080, 0xFF0000, 0x00FF00, 0xFFFF00, 0x0000FF, 0xFF00FF, 0x00FFFF, 0xFFFFFF };
        /// <summary>An 8-bit DIB's colour table: the 16 standard colours, a 6x6x6 colour cube and 24 greys.</summary>
        private static uint[] GdiDib8Colors()
        {
            uint[] t = new uint[256];
            global::System.Array.Copy(GdiVgaColors, t, 16);
            for (int i = 0; i < 216; i++) t[16 + i] = (uint)((i / 36 * 51) << 16 | (i / 6 % 6 * 51) << 8 | i % 6 * 51);
            for (int i = 0; i < 24; i++) t[232 + i] = (uint)(0x010101 * (8 + i * 10));
            return t;
        }
        /// <summary>The index of the table's colour nearest to C.</summary>
        private static int GdiNearest(uint[] Table, SD.Color C)
        {
            int best = 0, bestD = int.MaxValue;
            for (int i = 0; i < Table.Length && bestD > 0; i++)
            {
                int r = (int)(Table[i] >> 16 & 0xFF) - C.R, g = (int)(Table[i] >> 8 & 0xFF) - C.G, bl = (int)(Table[i] & 0xFF) - C.B;
                int d = r * r + g * g + bl * bl;
                if (d < bestD) { bestD = d; best = i; }
            }
            return best;
        }

        /// <summary>Icons carry no bitmaps in this stand-in: both handles come back 0.</summary>
        public static bool GetIconInfo(uint Icon, out _ICONINFO Info)
        {
            Info = new _ICONINFO();
            Info.fIcon = true;
            return Icon != 0;
        }

        /// <summary>
        /// Nothing is drawn; only the handle is checked. Win32 draws the icon.
        /// </summary>
        public static bool DrawIconEx(uint DC, int X, int Y, uint Icon, int Width, int Height, uint Step, uint FlickerFreeBrush, uint Flags) { return Icon != 0; }

        /// <summary>BS_SOLID (0), BS_HOLLOW (1) and BS_HATCHED (2, lbHatch the HS_ style) brushes.</summary>
        public static uint CreateBrushIndirect(ref tagLOGBRUSH LogBrush)
        {
            // BS_PATTERN and the DIB pattern styles give a solid brush of lbColor here, where
            // Win32 paints with the pattern.
            return GdiAdd(new GdiBrush { Color = LogBrush.lbStyle == 1 ? -1 : LogBrush.lbColor & 0xFFFFFF, Hatch = LogBrush.lbStyle == 2 ? (int)LogBrush.lbHatch : -1 });
        }

        /// <summary>A brush of the pattern bitmap's first pixel color.</summary>
        public static uint CreatePatternBrush(uint Bitmap)
        {
            GdiBitmap b = GdiGet<GdiBitmap>(Bitmap);
            int c = b == null || b.Pixels == null ? 0 : GdiColorRef(b.Pixels.GetPixel(0, 0));
            // The brush keeps a copy of the bitmap, repeated from the DC's origin by the blits.
            return GdiAdd(new GdiBrush { Color = c, Pattern = b == null || b.Pixels == null ? null : (SD.Bitmap)b.Pixels.Clone() });
        }

        internal sealed class GdiPalette { public uint[] Entries; }

        public static uint CreatePalette(ref TMaxLogPalette Palette)
        {
            uint[] e = new uint[Palette.palNumEntries];
            if (Palette.palPalEntry != null) global::System.Array.Copy(Palette.palPalEntry, e, global::System.Math.Min(e.Length, Palette.palPalEntry.Length));
            return GdiAdd(new GdiPalette { Entries = e });
        }

        /// <summary>Surfaces here hold full color: selecting and realizing a palette change nothing.</summary>
        public static uint SelectPalette(uint DC, uint Palette, global::Borland.Delphi.System.LongBool ForceBackground) { return 0; }
        public static uint RealizePalette(uint DC) { return 0; }
        public static uint PaletteRGB(byte R, byte G, byte B) { return (uint)(0x02000000 | R | (G << 8) | (B << 16)); }

        /// <summary>Paths are not recorded: what is drawn between BeginPath and EndPath is drawn at once, and StrokePath adds nothing.</summary>
        public static bool BeginPath(uint DC) { return true; }
        public static bool EndPath(uint DC) { return true; }
        public static bool StrokePath(uint DC) { return true; }

        /// <summary>The size grip is drawn as the button face.</summary>
        public static bool DrawFrameControl(uint DC, ref TRect Rect, uint Type, uint State)
        {
            // Every type and state, check boxes and radio buttons included, only fills Rect with
            // the button face. Win32 draws the control's glyph.
            GdiFillDC(GdiGet<GdiDC>(DC), Rect, (int)GetSysColor(COLOR_BTNFACE));
            return true;
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Closes a registry key handle (those the Registry stand-in hands out).</summary>
        public static int RegCloseKey([HKEY] uint hKey) { return global::Borland.Vcl.Registry.Unit.CloseKey(hKey); }
    }

    public static partial class Unit
    {
        // Resources: the program is not a Win32 module, so none is found.
        public static int FindResource(int hModule, string lpName, string lpType) { return 0; }
        public static int LoadResource(int hModule, int hResInfo) { return 0; }
        public static uint SizeofResource(int hModule, int hResInfo) { return 0; }
        public static global::System.IntPtr LockResource(int hResData) { return global::System.IntPtr.Zero; }

        public static int IsCharAlphaW(char ch) { return char.IsLetter(ch) ? 1 : 0; }
        public static int IsCharAlphaNumericW(char ch) { return char.IsLetterOrDigit(ch) ? 1 : 0; }
        /// <summary>The ANSI code page of this machine.</summary>
        public static uint GetACP() { return (uint)global::System.Globalization.CultureInfo.CurrentCulture.TextInfo.ANSICodePage; }
        /// <summary>The input locale: the current culture's identifier.</summary>
        public static int GetKeyboardLayout(uint idThread) { return global::System.Globalization.CultureInfo.CurrentCulture.LCID; }
        /// <summary>Locale information; 0x1004 (LOCALE_IDEFAULTANSICODEPAGE) is answered, other items give nothing.</summary>
        public static int GetLocaleInfo(int Locale, int LCType, global::System.Text.StringBuilder lpLCData, int cchData)
        {
            if (LCType != 0x1004) return 0;
            string s = new global::System.Globalization.CultureInfo(Locale & 0xFFFF).TextInfo.ANSICodePage.ToString();
            lpLCData.Length = 0; lpLCData.Append(s);
            return s.Length + 1;
        }
        /// <summary>The chars of a string taken as bytes (each char's low byte) in the code page.</summary>
        public static int MultiByteToWideChar(uint CodePage, uint dwFlags, string lpMultiByteStr, int cbMultiByte, global::System.Text.StringBuilder lpWideCharStr, int cchWideChar)
        {
            // A cbMultiByte of -1, which Win32 reads as a null-terminated string, throws here. A
            // cchWideChar of 0 gives 0 rather than the length needed.
            byte[] b = new byte[cbMultiByte];
            for (int i = 0; i < cbMultiByte; i++) b[i] = (byte)lpMultiByteStr[i];
            string s = global::System.Text.Encoding.GetEncoding((int)CodePage).GetString(b);
            lpWideCharStr.Length = 0; lpWideCharStr.Append(s.Length > cchWideChar ? s.Substring(0, cchWideChar) : s);
            return global::System.Math.Min(s.Length, cchWideChar);
        }
    }
}

// --- Part 006's Win32 calls and records (plain; what the machine reads back is this machine's) ---
namespace Borland.Vcl.Windows
{
    using LongBool = global::Borland.Delphi.System.LongBool;
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _FILETIME { public uint dwLowDateTime; public uint dwHighDateTime; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _OSVERSIONINFO { public uint dwOSVersionInfoSize; public uint dwMajorVersion; public uint dwMinorVersion; public uint dwBuildNumber; public uint dwPlatformId; public string szCSDVersion; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct TOSVERSIONINFOEX { public uint dwOSVersionInfoSize; public uint dwMajorVersion; public uint dwMinorVersion; public uint dwBuildNumber; public uint dwPlatformId; public string szCSDVersion; public ushort wServicePackMajor; public ushort wServicePackMinor; public ushort wSuiteMask; public byte wProductType; public byte wReserved; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _SYSTEM_INFO { public ushort wProcessorArchitecture; public ushort wReserved; public uint dwPageSize; public global::System.IntPtr lpMinimumApplicationAddress; public global::System.IntPtr lpMaximumApplicationAddress; public global::System.IntPtr dwActiveProcessorMask; public uint dwNumberOfProcessors; public uint dwProcessorType; public uint dwAllocationGranularity; public ushort wProcessorLevel; public ushort wProcessorRevision; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _TIME_ZONE_INFORMATION { public int Bias; public string StandardName; public _SYSTEMTIME StandardDate; public int StandardBias; public string DaylightName; public _SYSTEMTIME DaylightDate; public int DaylightBias; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _LUID { public uint LowPart; public int HighPart; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _LUID_AND_ATTRIBUTES { public _LUID Luid; public uint Attributes; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _TOKEN_PRIVILEGES
    {
        public uint PrivilegeCount;
        public _LUID_AND_ATTRIBUTES[] Privileges;
        /// <summary>Makes room for the one privilege a caller sets (Delphi declares the array inline).</summary>
        public void __Initialize__() { if (Privileges == null) Privileges = new _LUID_AND_ATTRIBUTES[1]; }
    }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct TMemoryStatusEx { public uint dwLength; public uint dwMemoryLoad; public _ULARGE_INTEGER ullTotalPhys; public _ULARGE_INTEGER ullAvailPhys; public _ULARGE_INTEGER ullTotalPageFile; public _ULARGE_INTEGER ullAvailPageFile; public _ULARGE_INTEGER ullTotalVirtual; public _ULARGE_INTEGER ullAvailVirtual; public _ULARGE_INTEGER ullAvailExtendedVirtual; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct _ULARGE_INTEGER { public long QuadPart; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct tagTEXTMETRIC { public int tmHeight; public int tmAscent; public int tmDescent; public int tmInternalLeading; public int tmExternalLeading; public int tmAveCharWidth; public int tmMaxCharWidth; public int tmWeight; public int tmOverhang; public int tmDigitizedAspectX; public int tmDigitizedAspectY; public char tmFirstChar; public char tmLastChar; public char tmDefaultChar; public char tmBreakChar; public byte tmItalic; public byte tmUnderlined; public byte tmStruckOut; public byte tmPitchAndFamily; public byte tmCharSet; }
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct tagWNDCLASS { public uint style; public TFNWndProc lpfnWndProc; public int cbClsExtra; public int cbWndExtra; public int hInstance; public uint hIcon; public uint hCursor; public uint hbrBackground; public string lpszMenuName; public string lpszClassName; }
    public static partial class Unit
    {
        // --- The Win32 calls part 006 makes: plain, answering with what this machine is ---------------
        public const uint ERROR_ALREADY_EXISTS = 183;
        public const uint FILE_MAP_ALL_ACCESS = 0xF001F;
        public const uint PAGE_READWRITE = 4;
        public static readonly global::System.IntPtr INVALID_HANDLE_VALUE = new global::System.IntPtr(-1);
        public const uint HKEY_LOCAL_MACHINE = 0x80000002u;
        public const int OBM_CHECKBOXES = 32759;
        public const uint SE_PRIVILEGE_ENABLED = 2;
        public const uint TOKEN_ADJUST_PRIVILEGES = 0x20, TOKEN_QUERY = 0x8;
        public const uint EWX_SHUTDOWN = 1, EWX_REBOOT = 2, EWX_FORCE = 4;
        public const int GWL_STYLE = -16, GWL_EXSTYLE = -20;
        public const uint MF_BYPOSITION = 0x400;
        public const int RASTERCAPS = 38, RC_STRETCHBLT = 0x800, BITSPIXEL = 12, PLANES = 14;
        public const uint PROCESSOR_INTEL_386 = 386, PROCESSOR_INTEL_486 = 486, PROCESSOR_INTEL_PENTIUM = 586, PROCESSOR_MIPS_R4000 = 4000, PROCESSOR_ALPHA_21064 = 21064;
        public const uint VER_PLATFORM_WIN32s = 0, VER_PLATFORM_WIN32_WINDOWS = 1, VER_PLATFORM_WIN32_NT = 2;
        public const int VK_SHIFT = 0x10, VK_CONTROL = 0x11, VK_MENU = 0x12;
        public const uint SPI_GETFONTSMOOTHING = 0x4A, SPI_GETSCREENSAVETIMEOUT = 0x0E, SPI_GETWINDOWSEXTENSION = 0x5C;
        public const int SM_CXSCREEN = 0, SM_CYSCREEN = 1, SM_CYCAPTION = 4, SM_CXBORDER = 5, SM_CYBORDER = 6, SM_CXDLGFRAME = 7, SM_CYDLGFRAME = 8,
            SM_CXICON = 11, SM_CXSIZE = 30, SM_CYSIZE = 31, SM_CXSIZEFRAME = 32, SM_CYSIZEFRAME = 33, SM_CXSMICON = 49, SM_CYSMICON = 50,
            SM_CYSMCAPTION = 51, SM_CXSMSIZE = 52, SM_CYSMSIZE = 53, SM_XVIRTUALSCREEN = 76, SM_YVIRTUALSCREEN = 77, SM_CXVIRTUALSCREEN = 78,
            SM_CYVIRTUALSCREEN = 79, SM_MEDIACENTER = 87, SM_CXDOUBLECLK = 36, SM_CYDOUBLECLK = 37;
        public const int SM_CYVSCROLL = 20, SM_CXHSCROLL = 21;
        public const int WS_BORDER = 0x00800000, WS_EX_CLIENTEDGE = 0x00000200;
        public const int WS_EX_TOOLWINDOW = 0x00000080;
        public const int SWP_NOACTIVATE = 0x10, SWP_SHOWWINDOW = 0x40;
        public const int VK_BACK = 0x08, VK_RETURN = 0x0D, VK_ESCAPE = 0x1B, VK_END = 0x23, VK_HOME = 0x24, VK_LEFT = 0x25, VK_UP = 0x26, VK_RIGHT = 0x27, VK_DOWN = 0x28, VK_DELETE = 0x2E;
        /// <summary>Character classes by this runtime's Unicode tables.</summary>
        public static LongBool IsCharAlpha(char ch) { return (LongBool)(char.IsLetter(ch) ? 1 : 0); }
        public static LongBool IsCharAlphaNumeric(char ch) { return (LongBool)(char.IsLetterOrDigit(ch) ? 1 : 0); }
        public static LongBool IsCharUpper(char ch) { return (LongBool)(char.IsUpper(ch) ? 1 : 0); }
        public static LongBool IsCharLower(char ch) { return (LongBool)(char.IsLower(ch) ? 1 : 0); }

        // The system caret (plain): one per thread in Win32, here one for the process, keeping its owner window,
        // size, position, show count and blink time.
        private static global::System.IntPtr FCaretOwner;
        private static int FCaretWidth, FCaretHeight, FCaretShowCount;
        private static global::Borland.Vcl.Types.TPoint FCaretPos;
        private static uint FCaretBlinkTime = 530;
        /// <summary>Makes the caret for the window (hidden, at 0,0); a bitmap caret takes its size from the bitmap.</summary>
        public static LongBool CreateCaret(global::System.IntPtr hWnd, uint hBitmap, int nWidth, int nHeight)
        {
            // hBitmap is not read: the caret keeps nWidth and nHeight even when a bitmap is given,
            // whose size Win32 uses instead.
            FCaretOwner = hWnd; FCaretWidth = nWidth; FCaretHeight = nHeight; FCaretShowCount = 0;
            FCaretPos = new global::Borland.Vcl.Types.TPoint(0, 0);
            return (LongBool)1;
        }
        public static LongBool DestroyCaret() { FCaretOwner = global::System.IntPtr.Zero; FCaretShowCount = 0; return (LongBool)1; }
        /// <summary>Shows the caret of the window that owns it (the hide calls are counted, as in Win32).</summary>
        public static LongBool ShowCaret(global::System.IntPtr hWnd)
        {
            if (FCaretOwner == global::System.IntPtr.Zero || (hWnd != global::System.IntPtr.Zero && hWnd != FCaretOwner)) return (LongBool)0;
            if (FCaretShowCount < 1) FCaretShowCount++;
            return (LongBool)1;
        }
        public static LongBool HideCaret(global::System.IntPtr hWnd)
        {
            if (FCaretOwner == global::System.IntPtr.Zero || (hWnd != global::System.IntPtr.Zero && hWnd != FCaretOwner)) return (LongBool)0;
            FCaretShowCount--;
            return (LongBool)1;
        }
        public static LongBool SetCaretPos(int X, int Y)
        {
            if (FCaretOwner == global::System.IntPtr.Zero) return (LongBool)0;
            FCaretPos = new global::Borland.Vcl.Types.TPoint(X, Y);
            return (LongBool)1;
        }
        public static LongBool GetCaretPos(out global::Borland.Vcl.Types.TPoint lpPoint) { lpPoint = FCaretPos; return (LongBool)(FCaretOwner != global::System.IntPtr.Zero ? 1 : 0); }
        public static uint GetCaretBlinkTime() { return FCaretBlinkTime; }
        public static LongBool SetCaretBlinkTime(uint uMSeconds) { FCaretBlinkTime = uMSeconds; return (LongBool)1; }

        /// <summary>Converts the text to the OEM character set (code page 437); characters it lacks become '?'.</summary>
        public static LongBool CharToOem(string lpszSrc, global::System.Text.StringBuilder lpszDst)
        {
            global::System.Text.Encoding oem = OemEncoding();
            lpszDst.Length = 0;
            // The code page is always 437. Win32 uses this machine's OEM code page, which is 437
            // only on some systems.
            lpszDst.Append(oem == null ? lpszSrc : new string(global::System.Array.ConvertAll(oem.GetBytes(lpszSrc ?? ""), b => (char)b)));
            return (LongBool)1;
        }
        /// <summary>Converts OEM text (one character per OEM byte, code page 437) back to the character set of this machine.</summary>
        public static LongBool OemToChar(string lpszSrc, global::System.Text.StringBuilder lpszDst)
        {
            global::System.Text.Encoding oem = OemEncoding();
            lpszDst.Length = 0;
            lpszDst.Append(oem == null ? lpszSrc : oem.GetString(global::System.Array.ConvertAll((lpszSrc ?? "").ToCharArray(), c => (byte)c)));
            return (LongBool)1;
        }
        private static global::System.Text.Encoding OemEncoding()
        {
            try { return global::System.Text.Encoding.GetEncoding(437, global::System.Text.EncoderFallback.ReplacementFallback, global::System.Text.DecoderFallback.ReplacementFallback); }
            catch (global::System.Exception) { return null; }
        }
        /// <summary>The desktop window: no window of this process, 0 here.</summary>
        public static global::System.IntPtr GetDesktopWindow() { return global::System.IntPtr.Zero; }

        /// <summary>Screen sizes from this display; frame and icon sizes are the usual ones, the double-click area this machine's; other metrics 0.</summary>
        public static int GetSystemMetrics(int nIndex)
        {
            global::System.Drawing.Rectangle s = global::System.Windows.Forms.Screen.PrimaryScreen != null ? global::System.Windows.Forms.Screen.PrimaryScreen.Bounds : global::System.Drawing.Rectangle.Empty;
            global::System.Drawing.Rectangle v = global::System.Windows.Forms.SystemInformation.VirtualScreen;
            switch (nIndex)
            {
                case SM_CXSCREEN: return s.Width;
                case SM_CYSCREEN: return s.Height;
                case SM_XVIRTUALSCREEN: return v.X;
                case SM_YVIRTUALSCREEN: return v.Y;
                case SM_CXVIRTUALSCREEN: return v.Width;
                case SM_CYVIRTUALSCREEN: return v.Height;
                case SM_CYCAPTION: return global::System.Windows.Forms.SystemInformation.CaptionHeight;
                case SM_CXBORDER: return global::System.Windows.Forms.SystemInformation.BorderSize.Width;
                case SM_CYBORDER: return global::System.Windows.Forms.SystemInformation.BorderSize.Height;
                case SM_CXDLGFRAME: case SM_CXSIZEFRAME: return global::System.Windows.Forms.SystemInformation.FrameBorderSize.Width;
                case SM_CYDLGFRAME: case SM_CYSIZEFRAME: return global::System.Windows.Forms.SystemInformation.FrameBorderSize.Height;
                case SM_CXICON: return global::System.Windows.Forms.SystemInformation.IconSize.Width;
                case SM_CXSMICON: return global::System.Windows.Forms.SystemInformation.SmallIconSize.Width;
                case SM_CYSMICON: return global::System.Windows.Forms.SystemInformation.SmallIconSize.Height;
                case SM_CXHSCROLL: return global::System.Windows.Forms.SystemInformation.HorizontalScrollBarArrowWidth;
                case SM_CYVSCROLL: return global::System.Windows.Forms.SystemInformation.VerticalScrollBarArrowHeight;
                case SM_CXSIZE: case SM_CXSMSIZE: return global::System.Windows.Forms.SystemInformation.CaptionButtonSize.Width;
                case SM_CYSIZE: case SM_CYSMSIZE: return global::System.Windows.Forms.SystemInformation.CaptionButtonSize.Height;
                case SM_CYSMCAPTION: return global::System.Windows.Forms.SystemInformation.ToolWindowCaptionHeight;
                case SM_CXDOUBLECLK: return global::System.Windows.Forms.SystemInformation.DoubleClickSize.Width;
                case SM_CYDOUBLECLK: return global::System.Windows.Forms.SystemInformation.DoubleClickSize.Height;
                default: return 0;
            }
        }
        /// <summary>Nothing is answered (the settings are Windows', not this machine's).</summary>
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, ref int pvParam, uint fWinIni) { return (LongBool)0; }
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, ref tagANIMATIONINFO pvParam, uint fWinIni) { return (LongBool)0; }
        /// <summary>SPI_GETWORKAREA answers with the primary screen's working area; nothing else is answered.</summary>
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, ref global::Borland.Vcl.Types.TRect pvParam, uint fWinIni)
        {
            if (uiAction != SPI_GETWORKAREA) return (LongBool)0;
            global::System.Drawing.Rectangle r = global::System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            pvParam.Left = r.Left; pvParam.Top = r.Top; pvParam.Right = r.Right; pvParam.Bottom = r.Bottom;
            return (LongBool)1;
        }
        public const int VK_CAPITAL = 0x14, VK_NUMLOCK = 0x90, VK_SCROLL = 0x91;
        public const int KEYEVENTF_EXTENDEDKEY = 0x1, KEYEVENTF_KEYUP = 0x2;
        public const uint SPI_GETBEEP = 0x01, SPI_SETBEEP = 0x02, SPI_GETKEYBOARDSPEED = 0x0A, SPI_SETKEYBOARDSPEED = 0x0B,
            SPI_GETSCREENSAVEACTIVE = 0x10, SPI_SETSCREENSAVEACTIVE = 0x11, SPI_SETDESKWALLPAPER = 0x14, SPI_GETKEYBOARDDELAY = 0x16,
            SPI_SETKEYBOARDDELAY = 0x17, SPI_SETDRAGFULLWINDOWS = 0x25, SPI_GETDRAGFULLWINDOWS = 0x26, SPI_GETWORKAREA = 0x30,
            SPI_GETANIMATION = 0x48, SPI_SETANIMATION = 0x49, SPI_SETFONTSMOOTHING = 0x4B, SPI_GETSNAPTODEFBUTTON = 0x5F,
            SPI_SETSNAPTODEFBUTTON = 0x60;
        public const int SPIF_UPDATEINIFILE = 0x1, SPIF_SENDCHANGE = 0x2;
        public const int LOCALE_SLIST = 0x0C, LOCALE_IMEASURE = 0x0D, LOCALE_SDECIMAL = 0x0E, LOCALE_STHOUSAND = 0x0F, LOCALE_SGROUPING = 0x10,
            LOCALE_IDIGITS = 0x11, LOCALE_ILZERO = 0x12, LOCALE_SCURRENCY = 0x14, LOCALE_SMONDECIMALSEP = 0x16, LOCALE_SMONTHOUSANDSEP = 0x17,
            LOCALE_SMONGROUPING = 0x18, LOCALE_ICURRDIGITS = 0x19, LOCALE_ICURRENCY = 0x1B, LOCALE_INEGCURR = 0x1C, LOCALE_SDATE = 0x1D,
            LOCALE_STIME = 0x1E, LOCALE_SSHORTDATE = 0x1F, LOCALE_SLONGDATE = 0x20, LOCALE_ITIME = 0x23, LOCALE_S1159 = 0x28, LOCALE_S2359 = 0x29,
            LOCALE_SPOSITIVESIGN = 0x50, LOCALE_SNEGATIVESIGN = 0x51, LOCALE_STIMEFORMAT = 0x1003, LOCALE_ICALENDARTYPE = 0x1009,
            LOCALE_IFIRSTDAYOFWEEK = 0x100C, LOCALE_IFIRSTWEEKOFYEAR = 0x100D, LOCALE_INEGNUMBER = 0x1010;
        private static readonly byte[] FKeyboardState = new byte[256];
        /// <summary>Key presses are not sent anywhere: there is no Windows input queue here.</summary>
        public static void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo) { }
        /// <summary>The key state table as last set (all keys up at first).</summary>
        public static LongBool GetKeyboardState(byte[] lpKeyState)
        {
            lock (FKeyboardState) global::System.Array.Copy(FKeyboardState, lpKeyState, 256);
            return (LongBool)1;
        }
        public static LongBool SetKeyboardState(byte[] lpKeyState)
        {
            lock (FKeyboardState) global::System.Array.Copy(lpKeyState, FKeyboardState, 256);
            return (LongBool)1;
        }
        /// <summary>The user's locale settings are not written here (they are Windows'); false.</summary>
        public static LongBool SetLocaleInfo(uint Locale, uint LCType, string lpLCData) { return (LongBool)0; }
        /// <summary>Expands %name% references from this process's environment; the length needed (with the terminating null).</summary>
        public static uint ExpandEnvironmentStrings(string lpSrc, global::System.Text.StringBuilder lpDst, uint nSize)
        {
            string s = global::System.Environment.ExpandEnvironmentVariables(lpSrc);
            if (s.Length < nSize) { lpDst.Length = 0; lpDst.Append(s); }
            return (uint)s.Length + 1;
        }
        /// <summary>Sets (or with null removes) a variable of this process's environment.</summary>
        public static LongBool SetEnvironmentVariable(string lpName, string lpValue)
        {
            global::System.Environment.SetEnvironmentVariable(lpName, lpValue);
            return (LongBool)1;
        }
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, ref LongBool pvParam, uint fWinIni) { return (LongBool)0; }
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, global::System.IntPtr pvParam, uint fWinIni) { return (LongBool)0; }

        public static uint GetTickCount() { return (uint)global::System.Environment.TickCount; }
        public static LongBool QueryPerformanceCounter(out long lpPerformanceCount) { lpPerformanceCount = global::System.Diagnostics.Stopwatch.GetTimestamp(); return (LongBool)1; }
        public static LongBool QueryPerformanceFrequency(out long lpFrequency) { lpFrequency = global::System.Diagnostics.Stopwatch.Frequency; return (LongBool)1; }
        /// <summary>
        /// Only the calls here that set FLastError change it (file information, attributes,
        /// deletes, mappings); the others leave the last value. In Win32, each failing call sets
        /// its own code.
        /// </summary>
        public static uint GetLastError() { return FLastError; }
        public static bool Succeeded(int hr) { return hr >= 0; }
        /// <summary>Calls the window procedure lpPrevWndFunc names (a number GetWindowLong(GWL_WNDPROC) gave) with the message; 0 where it names none.</summary>
        public static global::System.IntPtr CallWindowProc(global::System.IntPtr lpPrevWndFunc, uint hWnd, uint Msg, global::System.IntPtr wParam, global::System.IntPtr lParam)
        {
            TFNWndProc proc = WndProcOf(lpPrevWndFunc.ToInt64());
            return proc == null ? global::System.IntPtr.Zero : proc(new global::System.IntPtr(hWnd), unchecked((int)Msg), wParam, lParam);
        }
        public static bool Failed(int hr) { return hr < 0; }
        public static LongBool SetRect(out global::Borland.Vcl.Types.TRect lprc, int xLeft, int yTop, int xRight, int yBottom) { lprc = global::Borland.Vcl.Types.Unit.Rect(xLeft, yTop, xRight, yBottom); return (LongBool)1; }

        // Locale and time: this machine's culture and clock.
        public static uint GetThreadLocale() { return (uint)global::System.Globalization.CultureInfo.CurrentCulture.LCID; }
        public static ushort GetSystemDefaultLangID() { return (ushort)(global::System.Globalization.CultureInfo.InstalledUICulture.LCID & 0xFFFF); }
        public static int GetLocaleInfo(uint Locale, uint LCType, global::System.Text.StringBuilder lpLCData, int cchData) { return GetLocaleInfoW(Locale, (int)LCType, lpLCData, cchData); }
        /// <summary>The few locale items the callers ask for, from this machine's culture; others give nothing.</summary>
        public static int GetLocaleInfoW(uint Locale, int LCType, global::System.Text.StringBuilder lpLCData, int cchData)
        {
            global::System.Globalization.CultureInfo ci;
            try { ci = new global::System.Globalization.CultureInfo((int)(Locale & 0xFFFF)); } catch (global::System.ArgumentException) { ci = global::System.Globalization.CultureInfo.CurrentCulture; }
            string s;
            switch (LCType & 0xFFFF)
            {
                case 0x1D: s = ci.DateTimeFormat.DateSeparator; break;      // LOCALE_SDATE
                case 0x1E: s = ci.DateTimeFormat.TimeSeparator; break;      // LOCALE_STIME
                case 0x1F: s = ci.DateTimeFormat.ShortDatePattern; break;   // LOCALE_SSHORTDATE
                case 0x20: s = ci.DateTimeFormat.LongDatePattern; break;    // LOCALE_SLONGDATE
                case 0x1003: s = ci.DateTimeFormat.LongTimePattern; break;  // LOCALE_STIMEFORMAT
                case 0x28: s = ci.DateTimeFormat.AMDesignator; break;       // LOCALE_S1159
                case 0x29: s = ci.DateTimeFormat.PMDesignator; break;       // LOCALE_S2359
                case 0x0E: s = ci.NumberFormat.NumberDecimalSeparator; break; // LOCALE_SDECIMAL
                case 0x0F: s = ci.NumberFormat.NumberGroupSeparator; break;   // LOCALE_STHOUSAND
                case 0x14: s = ci.NumberFormat.CurrencySymbol; break;           // LOCALE_SCURRENCY
                case 0x16: s = ci.NumberFormat.CurrencyDecimalSeparator; break; // LOCALE_SMONDECIMALSEP
                case 0x17: s = ci.NumberFormat.CurrencyGroupSeparator; break;   // LOCALE_SMONTHOUSANDSEP
                case 0x18: { int[] g = ci.NumberFormat.CurrencyGroupSizes; s = string.Join(";", global::System.Array.ConvertAll(g, x => x.ToString())) + (g.Length > 0 && g[g.Length - 1] != 0 ? ";0" : ""); break; } // LOCALE_SMONGROUPING
                case 0x19: s = ci.NumberFormat.CurrencyDecimalDigits.ToString(); break;   // LOCALE_ICURRDIGITS
                case 0x1B: s = ci.NumberFormat.CurrencyPositivePattern.ToString(); break; // LOCALE_ICURRENCY (the same codes)
                case 0x1C: s = ci.NumberFormat.CurrencyNegativePattern.ToString(); break; // LOCALE_INEGCURR (the same codes)
                case 0x2: s = ci.DisplayName; break;                          // LOCALE_SLANGUAGE
                case 0x100C: s = ((int)ci.DateTimeFormat.FirstDayOfWeek + 6 - 0) % 7 + ""; break; // LOCALE_IFIRSTDAYOFWEEK, 0 = Monday
                case 0x1004: s = ci.TextInfo.ANSICodePage.ToString(); break;
                default: return 0;
            }
            if (cchData == 0) return s.Length + 1;
            lpLCData.Length = 0; lpLCData.Append(s.Length >= cchData ? s.Substring(0, cchData - 1) : s);
            return lpLCData.Length + 1;
        }
        public static int GetLocaleInfoW(uint Locale, int LCType, char[] lpLCData, int cchData)
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            int n = GetLocaleInfoW(Locale, LCType, sb, global::System.Math.Max(cchData, 256));
            if (cchData == 0 || n == 0) return n;
            int len = global::System.Math.Min(sb.Length, cchData - 1);
            sb.ToString(0, len).CopyTo(0, lpLCData, 0, len);
            lpLCData[len] = '\0';
            return len + 1;
        }
        public static uint VerLanguageName(uint wLang, global::System.Text.StringBuilder szLang, uint nSize)
        {
            string s;
            try { s = new global::System.Globalization.CultureInfo((int)(wLang & 0xFFFF)).DisplayName; } catch (global::System.ArgumentException) { s = ""; }
            szLang.Length = 0; szLang.Append(s);
            return (uint)s.Length;
        }
        public static void GetSystemTime(out _SYSTEMTIME lpSystemTime) { lpSystemTime = FromDateTime(global::System.DateTime.UtcNow); }
        public static void GetLocalTime(out _SYSTEMTIME lpSystemTime) { lpSystemTime = FromDateTime(global::System.DateTime.Now); }
        internal static _SYSTEMTIME FromDateTime(global::System.DateTime d)
        {
            _SYSTEMTIME st;
            st.wYear = (ushort)d.Year; st.wMonth = (ushort)d.Month; st.wDay = (ushort)d.Day; st.wDayOfWeek = (ushort)d.DayOfWeek;
            st.wHour = (ushort)d.Hour; st.wMinute = (ushort)d.Minute; st.wSecond = (ushort)d.Second; st.wMilliseconds = (ushort)d.Millisecond;
            return st;
        }
        public static LongBool SystemTimeToFileTime(ref _SYSTEMTIME lpSystemTime, out _FILETIME lpFileTime)
        {
            long ft = new global::System.DateTime(lpSystemTime.wYear, lpSystemTime.wMonth, lpSystemTime.wDay, lpSystemTime.wHour, lpSystemTime.wMinute, lpSystemTime.wSecond, lpSystemTime.wMilliseconds, global::System.DateTimeKind.Utc).ToFileTimeUtc();
            lpFileTime.dwLowDateTime = (uint)ft; lpFileTime.dwHighDateTime = (uint)(ft >> 32);
            return (LongBool)1;
        }
        public static LongBool FileTimeToSystemTime(ref _FILETIME lpFileTime, out _SYSTEMTIME lpSystemTime)
        {
            long ft = ((long)lpFileTime.dwHighDateTime << 32) | lpFileTime.dwLowDateTime;
            lpSystemTime = FromDateTime(global::System.DateTime.FromFileTimeUtc(ft));
            return (LongBool)1;
        }
        /// <summary>This machine's time zone: bias in minutes west of UTC, as Windows gives it.</summary>
        public static uint GetTimeZoneInformation(out _TIME_ZONE_INFORMATION lpTimeZoneInformation)
        {
            global::System.TimeZoneInfo tz = global::System.TimeZoneInfo.Local;
            lpTimeZoneInformation = default(_TIME_ZONE_INFORMATION);
            lpTimeZoneInformation.Bias = -(int)tz.BaseUtcOffset.TotalMinutes;
            lpTimeZoneInformation.StandardName = tz.StandardName;
            lpTimeZoneInformation.DaylightName = tz.DaylightName;
            // StandardDate and DaylightDate stay zero, which in Win32 means the zone has no
            // daylight saving time. The daylight bias is -60 for any zone that has daylight
            // saving, whatever its real shift.
            lpTimeZoneInformation.DaylightBias = tz.SupportsDaylightSavingTime ? -60 : 0;
            // A zone with no daylight saving time gives 1 here. Win32 gives TIME_ZONE_ID_UNKNOWN
            // (0) for it.
            return tz.IsDaylightSavingTime(global::System.DateTime.Now) ? 2u : 1u;
        }
        public static int GetDateFormatW(uint Locale, uint dwFlags, ref _SYSTEMTIME lpDate, string lpFormat, global::System.Text.StringBuilder lpDateStr, int cchDate)
        {
            global::System.DateTime d = new global::System.DateTime(lpDate.wYear, lpDate.wMonth, lpDate.wDay);
            global::System.Globalization.CultureInfo ci = global::System.Globalization.CultureInfo.CurrentCulture;
            // Locale is not read; the current culture formats the date. A one-letter picture such
            // as "d" is read as a .NET standard format (the short date), where Win32 reads it as
            // the day alone.
            string s = lpFormat != null ? d.ToString(lpFormat, ci) : d.ToString((dwFlags & 2) != 0 ? "D" : "d", ci);
            if (cchDate == 0) return s.Length + 1;
            lpDateStr.Length = 0; lpDateStr.Append(s);
            return s.Length + 1;
        }
        public static int GetTimeFormatW(uint Locale, uint dwFlags, ref _SYSTEMTIME lpTime, string lpFormat, global::System.Text.StringBuilder lpTimeStr, int cchTime)
        {
            global::System.DateTime d = new global::System.DateTime(2000, 1, 1, lpTime.wHour, lpTime.wMinute, lpTime.wSecond);
            global::System.Globalization.CultureInfo ci = global::System.Globalization.CultureInfo.CurrentCulture;
            // Locale is not read. A one-letter picture such as "h" is read as a .NET standard
            // format and throws, where Win32 reads it as the hour alone.
            string s = lpFormat != null ? d.ToString(lpFormat.Replace("tt", "tt"), ci) : d.ToString((dwFlags & 2) != 0 ? "t" : "T", ci);
            if (cchTime == 0) return s.Length + 1;
            lpTimeStr.Length = 0; lpTimeStr.Append(s);
            return s.Length + 1;
        }

        // The machine: version, processors, drives and folders as this machine has them.
        public static uint GetVersion() { global::System.Version v = global::System.Environment.OSVersion.Version; return (uint)(v.Major | (v.Minor << 8) | (global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32NT ? 0 : unchecked((int)0x80000000))); }
        public static LongBool GetVersionEx(ref _OSVERSIONINFO lpVersionInformation)
        {
            global::System.OperatingSystem os = global::System.Environment.OSVersion;
            lpVersionInformation.dwMajorVersion = (uint)os.Version.Major; lpVersionInformation.dwMinorVersion = (uint)os.Version.Minor;
            lpVersionInformation.dwBuildNumber = (uint)global::System.Math.Max(os.Version.Build, 0);
            lpVersionInformation.dwPlatformId = os.Platform == global::System.PlatformID.Win32NT ? VER_PLATFORM_WIN32_NT : os.Platform == global::System.PlatformID.Win32Windows ? VER_PLATFORM_WIN32_WINDOWS : os.Platform == global::System.PlatformID.Win32S ? VER_PLATFORM_WIN32s : 3u;
            lpVersionInformation.szCSDVersion = os.ServicePack;
            return (LongBool)1;
        }
        public static LongBool GetVersionEx(ref TOSVERSIONINFOEX lpVersionInformation)
        {
            _OSVERSIONINFO v = default(_OSVERSIONINFO);
            GetVersionEx(ref v);
            lpVersionInformation.dwMajorVersion = v.dwMajorVersion; lpVersionInformation.dwMinorVersion = v.dwMinorVersion;
            lpVersionInformation.dwBuildNumber = v.dwBuildNumber; lpVersionInformation.dwPlatformId = v.dwPlatformId; lpVersionInformation.szCSDVersion = v.szCSDVersion;
            return (LongBool)1;
        }
        public static void GetSystemInfo(out _SYSTEM_INFO lpSystemInfo)
        {
            lpSystemInfo = default(_SYSTEM_INFO);
            lpSystemInfo.dwNumberOfProcessors = (uint)global::System.Environment.ProcessorCount;
            lpSystemInfo.dwPageSize = (uint)global::System.Environment.SystemPageSize;
            // wProcessorArchitecture stays 0 (Intel x86), and dwAllocationGranularity stays 0,
            // even on a 64-bit machine; Win32 fills in both.
            lpSystemInfo.dwProcessorType = global::System.Environment.Is64BitOperatingSystem ? 8664u : PROCESSOR_INTEL_PENTIUM;
        }
        /// <summary>The type of the drive the path is on: 3 fixed, 2 removable, 4 network, 5 CD, 6 RAM; 1 when there is no such root.</summary>
        public static uint GetDriveType(string lpRootPathName)
        {
            try
            {
                global::System.IO.DriveInfo d = new global::System.IO.DriveInfo(string.IsNullOrEmpty(lpRootPathName) ? global::System.IO.Path.GetPathRoot(global::System.Environment.CurrentDirectory) : lpRootPathName);
                if (!d.IsReady && d.DriveType == global::System.IO.DriveType.NoRootDirectory) return 1;
                switch (d.DriveType) { case global::System.IO.DriveType.Removable: return 2; case global::System.IO.DriveType.Fixed: return 3; case global::System.IO.DriveType.Network: return 4; case global::System.IO.DriveType.CDRom: return 5; case global::System.IO.DriveType.Ram: return 6; case global::System.IO.DriveType.NoRootDirectory: return 1; default: return 0; }
            }
            catch (global::System.Exception) { return 1; }
        }
        public static LongBool GetDiskFreeSpace(string lpRootPathName, out uint lpSectorsPerCluster, out uint lpBytesPerSector, out uint lpNumberOfFreeClusters, out uint lpTotalNumberOfClusters)
        {
            // The geometry is fixed at 8 sectors of 512 bytes, a 4096-byte cluster, so the counts
            // are byte sizes over 4096: 500 GB free gives 122,070,312 clusters. Win32 reports the
            // volume's real geometry.
            lpSectorsPerCluster = 8; lpBytesPerSector = 512;
            try
            {
                global::System.IO.DriveInfo d = new global::System.IO.DriveInfo(lpRootPathName);
                lpNumberOfFreeClusters = (uint)global::System.Math.Min(d.AvailableFreeSpace / 4096, uint.MaxValue);
                lpTotalNumberOfClusters = (uint)global::System.Math.Min(d.TotalSize / 4096, uint.MaxValue);
                return (LongBool)1;
            }
            catch (global::System.Exception) { lpNumberOfFreeClusters = 0; lpTotalNumberOfClusters = 0; return (LongBool)0; }
        }
        public static uint GetWindowsDirectory(global::System.Text.StringBuilder lpBuffer, uint uSize) { return Folder(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Windows), lpBuffer); }
        public static uint GetSystemDirectory(global::System.Text.StringBuilder lpBuffer, uint uSize) { return Folder(global::System.Environment.SystemDirectory, lpBuffer); }
        private static uint Folder(string s, global::System.Text.StringBuilder b)
        {
            if (string.IsNullOrEmpty(s)) s = global::System.IO.Path.GetPathRoot(global::System.Environment.CurrentDirectory);
            b.Length = 0; b.Append(s);
            return (uint)s.Length;
        }
        public static uint GetTempFileName(string lpPathName, string lpPrefixString, uint uUnique, global::System.Text.StringBuilder lpTempFileName)
        {
            // The whole prefix and four random hex digits make the name, and the file is always
            // created and 1 returned. Win32 uses up to three prefix characters and uUnique,
            // creates the file only when uUnique is 0, and returns the number used.
            string name = global::System.IO.Path.Combine(lpPathName ?? global::System.IO.Path.GetTempPath(), (lpPrefixString ?? "") + global::System.Guid.NewGuid().ToString("N").Substring(0, 4) + ".tmp");
            global::System.IO.File.WriteAllBytes(name, new byte[0]);
            lpTempFileName.Length = 0; lpTempFileName.Append(name);
            return 1;
        }

        // Files and file mappings: a handle per open FileStream or memory block.
        private static readonly global::System.Collections.Generic.Dictionary<int, object> FHandles = new global::System.Collections.Generic.Dictionary<int, object>();
        private static int FNextHandle = 0x4000;
        private static int NewHandle(object o) { lock (FHandles) { int h = FNextHandle++; FHandles[h] = o; return h; } }
        /// <summary>Opens (3) or creates (2) the file; -1 when that fails. Access bits: 0x80000000 read, 0x40000000 write.</summary>
        public static int CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, global::System.IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, int hTemplateFile)
        {
            global::System.IO.FileAccess a = (dwDesiredAccess & 0xC0000000u) == 0xC0000000u ? global::System.IO.FileAccess.ReadWrite : (dwDesiredAccess & 0x40000000u) != 0 ? global::System.IO.FileAccess.Write : global::System.IO.FileAccess.Read;
            // TRUNCATE_EXISTING (5) opens the file without emptying it here, where Win32 truncates
            // it. dwFlagsAndAttributes and FILE_SHARE_DELETE (4) are dropped.
            global::System.IO.FileMode m = dwCreationDisposition == 2 ? global::System.IO.FileMode.Create : dwCreationDisposition == 1 ? global::System.IO.FileMode.CreateNew : dwCreationDisposition == 4 ? global::System.IO.FileMode.OpenOrCreate : global::System.IO.FileMode.Open;
            // A failure returns -1 but does not set FLastError, where Win32's CreateFile sets the
            // reason.
            try { return NewHandle(new global::System.IO.FileStream(lpFileName, m, a, (global::System.IO.FileShare)(dwShareMode & 3))); }
            catch (global::System.Exception) { return -1; }
        }
        public static LongBool CloseHandle(int hObject)
        {
            object o;
            lock (FHandles) { if (!FHandles.TryGetValue(hObject, out o)) return (LongBool)0; FHandles.Remove(hObject); }
            global::System.IDisposable d = o as global::System.IDisposable; if (d != null) d.Dispose();
            return (LongBool)1;
        }
        public static LongBool CloseHandle(global::System.IntPtr hObject) { return CloseHandle(hObject.ToInt32()); }
        public const uint GENERIC_READ = 0x80000000, FILE_SHARE_READ = 1, OPEN_EXISTING = 3;
        public const uint FILE_ATTRIBUTE_READONLY = 0x1, FILE_ATTRIBUTE_HIDDEN = 0x2, FILE_ATTRIBUTE_SYSTEM = 0x4,
            FILE_ATTRIBUTE_ARCHIVE = 0x20, FILE_ATTRIBUTE_NORMAL = 0x80, FILE_FLAG_SEQUENTIAL_SCAN = 0x08000000, INVALID_FILE_ATTRIBUTES = 0xFFFFFFFF;
        public const uint ERROR_FILE_NOT_FOUND = 2, ERROR_ACCESS_DENIED = 5, ERROR_INVALID_HANDLE = 6;
        private static long FileTimeOf(_FILETIME ft) { return ((long)ft.dwHighDateTime << 32) | ft.dwLowDateTime; }
        private static _FILETIME FileTimeFrom(long v) { _FILETIME ft; ft.dwLowDateTime = (uint)v; ft.dwHighDateTime = (uint)(v >> 32); return ft; }
        /// <summary>The attributes, times (UTC), size and link count of an open file handle.</summary>
        public static LongBool GetFileInformationByHandle(int hFile, ref _BY_HANDLE_FILE_INFORMATION lpFileInformation)
        {
            global::System.IO.FileStream f = HandleObject<global::System.IO.FileStream>(hFile);
            if (f == null) { FLastError = ERROR_INVALID_HANDLE; return (LongBool)0; }
            global::System.IO.FileInfo fi = new global::System.IO.FileInfo(f.Name);
            lpFileInformation.dwFileAttributes = (uint)fi.Attributes;
            lpFileInformation.ftCreationTime = FileTimeFrom(fi.CreationTimeUtc.ToFileTimeUtc());
            lpFileInformation.ftLastAccessTime = FileTimeFrom(fi.LastAccessTimeUtc.ToFileTimeUtc());
            lpFileInformation.ftLastWriteTime = FileTimeFrom(fi.LastWriteTimeUtc.ToFileTimeUtc());
            lpFileInformation.nFileSizeHigh = (uint)(f.Length >> 32); lpFileInformation.nFileSizeLow = (uint)f.Length;
            // dwVolumeSerialNumber and nFileIndexHigh/Low keep what the caller passed, and the
            // link count is always 1. Win32 fills in all of them, so comparing files by index does
            // not work here.
            lpFileInformation.nNumberOfLinks = 1;
            return (LongBool)1;
        }
        /// <summary>The file's attributes (FILE_ATTRIBUTE_*), INVALID_FILE_ATTRIBUTES where it does not exist.</summary>
        public static uint GetFileAttributes(string lpFileName)
        {
            if (!global::System.IO.File.Exists(lpFileName) && !global::System.IO.Directory.Exists(lpFileName)) { FLastError = ERROR_FILE_NOT_FOUND; return INVALID_FILE_ATTRIBUTES; }
            return (uint)global::System.IO.File.GetAttributes(lpFileName);
        }
        public static LongBool DeleteFile(string lpFileName)
        {
            if (!global::System.IO.File.Exists(lpFileName)) { FLastError = ERROR_FILE_NOT_FOUND; return (LongBool)0; }
            try { global::System.IO.File.Delete(lpFileName); return (LongBool)1; } catch (global::System.Exception) { FLastError = ERROR_ACCESS_DENIED; return (LongBool)0; }
        }
        /// <summary>A UTC file time in this machine's time zone.</summary>
        public static LongBool FileTimeToLocalFileTime(ref _FILETIME lpFileTime, out _FILETIME lpLocalFileTime)
        {
            global::System.DateTime utc = global::System.DateTime.FromFileTimeUtc(FileTimeOf(lpFileTime));
            // The date's own daylight saving rule is applied. Win32's FileTimeToLocalFileTime
            // applies the current bias whatever the date.
            lpLocalFileTime = FileTimeFrom(global::System.DateTime.SpecifyKind(utc.ToLocalTime(), global::System.DateTimeKind.Utc).ToFileTimeUtc());
            return (LongBool)1;
        }
        /// <summary>A file time as an MS-DOS date (year-1980, month, day) and time (hour, minute, second/2); false before 1980 or after 2107.</summary>
        public static LongBool FileTimeToDosDateTime(ref _FILETIME lpFileTime, out ushort lpFatDate, out ushort lpFatTime)
        {
            global::System.DateTime d = global::System.DateTime.FromFileTimeUtc(FileTimeOf(lpFileTime));
            lpFatDate = 0; lpFatTime = 0;
            if (d.Year < 1980 || d.Year > 2107) return (LongBool)0;
            lpFatDate = (ushort)(((d.Year - 1980) << 9) | (d.Month << 5) | d.Day);
            lpFatTime = (ushort)((d.Hour << 11) | (d.Minute << 5) | (d.Second >> 1));
            return (LongBool)1;
        }
        /// <summary>The system beep (the stand-in makes no sound).</summary>
        public static LongBool MessageBeep(uint uType) { return (LongBool)1; }
        public const int ES_LEFT = 0x0000, ES_CENTER = 0x0001, ES_RIGHT = 0x0002, ES_MULTILINE = 0x0004, WS_CLIPCHILDREN = 0x02000000, WS_CLIPSIBLINGS = 0x04000000;
        // Synchronisation objects: a handle per .NET wait handle (same handle table as the files).
        public const uint WAIT_OBJECT_0 = 0, WAIT_ABANDONED = 0x80, WAIT_TIMEOUT = 0x102, WAIT_FAILED = 0xFFFFFFFF, INFINITE = 0xFFFFFFFF;
        private static T HandleObject<T>(int h) where T : class { object o; lock (FHandles) { FHandles.TryGetValue(h, out o); } return o as T; }
        private static global::System.IntPtr NamedHandle(string name, global::System.Func<global::System.Threading.WaitHandle> make)
        {
            try { return (global::System.IntPtr)NewHandle(make()); } catch (global::System.Exception) { return global::System.IntPtr.Zero; }
        }
        public static global::System.IntPtr CreateMutex(global::System.IntPtr lpMutexAttributes, LongBool bInitialOwner, string lpName)
        {
            // Opening an existing named mutex does not set ERROR_ALREADY_EXISTS here, as Win32
            // does, so GetLastError cannot tell a first instance from a later one.
            return NamedHandle(lpName, () => string.IsNullOrEmpty(lpName) ? new global::System.Threading.Mutex((bool)bInitialOwner) : new global::System.Threading.Mutex((bool)bInitialOwner, lpName));
        }
        public static global::System.IntPtr CreateMutex(ref _SECURITY_ATTRIBUTES lpMutexAttributes, LongBool bInitialOwner, string lpName) { return CreateMutex(global::System.IntPtr.Zero, bInitialOwner, lpName); }
        public static global::System.IntPtr CreateSemaphore(global::System.IntPtr lpSemaphoreAttributes, int lInitialCount, int lMaximumCount, string lpName)
        {
            if (lMaximumCount <= 0 || lInitialCount < 0 || lInitialCount > lMaximumCount) return global::System.IntPtr.Zero;
            return NamedHandle(lpName, () => string.IsNullOrEmpty(lpName) ? new global::System.Threading.Semaphore(lInitialCount, lMaximumCount) : new global::System.Threading.Semaphore(lInitialCount, lMaximumCount, lpName));
        }
        public static global::System.IntPtr CreateEvent(global::System.IntPtr lpEventAttributes, LongBool bManualReset, LongBool bInitialState, string lpName)
        {
            var mode = (bool)bManualReset ? global::System.Threading.EventResetMode.ManualReset : global::System.Threading.EventResetMode.AutoReset;
            return NamedHandle(lpName, () => string.IsNullOrEmpty(lpName) ? new global::System.Threading.EventWaitHandle((bool)bInitialState, mode) : new global::System.Threading.EventWaitHandle((bool)bInitialState, mode, lpName));
        }
        /// <summary>0 signalled, 0x80 abandoned mutex, 0x102 timed out, 0xFFFFFFFF not a wait handle.</summary>
        public static uint WaitForSingleObject(global::System.IntPtr hHandle, uint dwMilliseconds)
        {
            var w = HandleObject<global::System.Threading.WaitHandle>(hHandle.ToInt32());
            if (w == null) return WAIT_FAILED;
            try { return w.WaitOne(dwMilliseconds == INFINITE ? -1 : (int)global::System.Math.Min(dwMilliseconds, int.MaxValue)) ? WAIT_OBJECT_0 : WAIT_TIMEOUT; }
            catch (global::System.Threading.AbandonedMutexException) { return WAIT_ABANDONED; }
            catch (global::System.ObjectDisposedException) { return WAIT_FAILED; }
        }
        public static uint WaitForSingleObject(int hHandle, uint dwMilliseconds) { return WaitForSingleObject((global::System.IntPtr)hHandle, dwMilliseconds); }
        public static LongBool ReleaseMutex(global::System.IntPtr hMutex)
        {
            var m = HandleObject<global::System.Threading.Mutex>(hMutex.ToInt32());
            if (m == null) return (LongBool)0;
            try { m.ReleaseMutex(); return (LongBool)1; } catch (global::System.Exception) { return (LongBool)0; }
        }
        public static LongBool ReleaseSemaphore(global::System.IntPtr hSemaphore, int lReleaseCount, global::System.IntPtr lpPreviousCount)
        {
            var s = HandleObject<global::System.Threading.Semaphore>(hSemaphore.ToInt32());
            if (s == null || lReleaseCount <= 0) return (LongBool)0;
            try { int previous = s.Release(lReleaseCount); if (lpPreviousCount != global::System.IntPtr.Zero) global::System.Runtime.InteropServices.Marshal.WriteInt32(lpPreviousCount, previous); return (LongBool)1; }
            catch (global::System.Exception) { return (LongBool)0; }
        }
        public static LongBool ReleaseSemaphore(global::System.IntPtr hSemaphore, int lReleaseCount, ref int lpPreviousCount)
        {
            var s = HandleObject<global::System.Threading.Semaphore>(hSemaphore.ToInt32());
            if (s == null || lReleaseCount <= 0) return (LongBool)0;
            try { lpPreviousCount = s.Release(lReleaseCount); return (LongBool)1; } catch (global::System.Exception) { return (LongBool)0; }
        }
        public static LongBool SetEvent(global::System.IntPtr hEvent) { var e = HandleObject<global::System.Threading.EventWaitHandle>(hEvent.ToInt32()); return (LongBool)(e != null && e.Set() ? 1 : 0); }
        public static LongBool ResetEvent(global::System.IntPtr hEvent) { var e = HandleObject<global::System.Threading.EventWaitHandle>(hEvent.ToInt32()); return (LongBool)(e != null && e.Reset() ? 1 : 0); }
        public static LongBool PulseEvent(global::System.IntPtr hEvent) { var e = HandleObject<global::System.Threading.EventWaitHandle>(hEvent.ToInt32()); if (e == null) return (LongBool)0; e.Set(); e.Reset(); return (LongBool)1; }
        private sealed class Mapping { public string Name; public global::System.IntPtr Memory; public int Size; public global::System.IO.FileStream File; public global::System.IO.MemoryMappedFiles.MemoryMappedViewAccessor View; }
        private static readonly global::System.Collections.Generic.Dictionary<string, Mapping> FMappings = new global::System.Collections.Generic.Dictionary<string, Mapping>();
        [global::System.ThreadStatic] private static uint FLastError;
        [global::System.Runtime.InteropServices.DllImport("libc", EntryPoint = "flock")]
        private static extern int Flock(int fd, int operation);
        /// <summary>
        /// A named block of memory shared with the other processes of this machine: a file under /dev/shm mapped into
        /// each, held (a shared flock) while the process lives. A second create of the same name, here or in another
        /// process that holds it, finds it (ERROR_ALREADY_EXISTS); a file no process holds is started afresh, zeroed.
        /// Unnamed (or where files cannot be locked), a block of this process's memory.
        /// </summary>
        public static int CreateFileMapping(global::System.IntPtr hFile, global::System.IntPtr lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName)
        {
            Mapping m;
            lock (FMappings)
            {
                if (lpName != null && FMappings.TryGetValue(lpName, out m)) { FLastError = ERROR_ALREADY_EXISTS; }
                else
                {
                    // hFile, flProtect and dwMaximumSizeHigh are not read. Even a mapping of an
                    // open file gets a new zeroed block here, where Win32 maps that file's
                    // contents.
                    m = new Mapping { Name = lpName, Size = (int)dwMaximumSizeLow };
                    FLastError = 0;
                    try
                    {
                        if (lpName == null || OnWindows) throw new global::System.NotSupportedException();
                        string dir = global::System.IO.Directory.Exists("/dev/shm") ? "/dev/shm" : global::System.IO.Path.GetTempPath();
                        m.File = new global::System.IO.FileStream(global::System.IO.Path.Combine(dir, "standin-mapping-" + global::System.Uri.EscapeDataString(lpName)),
                            global::System.IO.FileMode.OpenOrCreate, global::System.IO.FileAccess.ReadWrite, global::System.IO.FileShare.ReadWrite | global::System.IO.FileShare.Delete);
                        int fd = m.File.SafeFileHandle.DangerousGetHandle().ToInt32();
                        if (Flock(fd, 2 | 4) != 0) FLastError = ERROR_ALREADY_EXISTS;   // LOCK_EX | LOCK_NB: another process holds it
                        else m.File.SetLength(0);
                        Flock(fd, 1);                                                   // LOCK_SH while this process has it
                        if (m.File.Length < m.Size) m.File.SetLength(m.Size);
                        m.View = global::System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(m.File, null, m.Size, global::System.IO.MemoryMappedFiles.MemoryMappedFileAccess.ReadWrite,
                            global::System.IO.HandleInheritability.None, true).CreateViewAccessor(0, m.Size);
                        m.Memory = m.View.SafeMemoryMappedViewHandle.DangerousGetHandle();
                    }
                    catch (global::System.Exception)
                    {
                        FLastError = 0;
                        m.Memory = global::System.Runtime.InteropServices.Marshal.AllocHGlobal((int)dwMaximumSizeLow);
                        for (int i = 0; i < m.Size; i++) global::System.Runtime.InteropServices.Marshal.WriteByte(m.Memory, i, 0);
                    }
                    if (lpName != null) FMappings[lpName] = m;
                }
            }
            return NewHandle(m);
        }
        public static global::System.IntPtr MapViewOfFile(int hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap)
        {
            object o; lock (FHandles) FHandles.TryGetValue(hFileMappingObject, out o);
            Mapping m = o as Mapping;
            // The offset, size and access are not read: every view starts at the block's first
            // byte. Win32 maps from the given offset.
            return m == null ? global::System.IntPtr.Zero : m.Memory;
        }
        /// <summary>
        /// Nothing is unmapped here, and closing the mapping's handle frees nothing either, so the
        /// block stays for the life of the process. Win32 releases it once its last view and handle
        /// are closed.
        /// </summary>
        public static LongBool UnmapViewOfFile(global::System.IntPtr lpBaseAddress) { return (LongBool)1; }

        // Modules: this program loads no Win32 libraries.
        public static int GetCurrentProcess() { return -1; }
        /// <summary>Privileges are Windows'; none is granted here.</summary>
        public static LongBool LookupPrivilegeValue(string lpSystemName, string lpName, out _LUID lpLuid) { lpLuid = default(_LUID); return (LongBool)0; }
        public static LongBool ExitWindows(uint dwReserved, uint uReturnCode) { return (LongBool)0; }
        public static LongBool ExitWindowsEx(uint uFlags, uint dwReserved) { return (LongBool)0; }

        // Windows and painting: plain; there is no Win32 window manager here, so windows report as
        // absent and a screen DC answers this display's depth (drawing on DCs is the GDI above).
        public static uint CreateDC(string lpszDriver, global::System.IntPtr lpszDevice, global::System.IntPtr lpszOutput, global::System.IntPtr lpInitData) { return 1; }
        /// <summary>The metrics of the DC's font as this machine's font engine measures it (heights from the family's cell ascent and descent, widths measured, TrueType).</summary>
        public static LongBool GetTextMetrics(uint hdc, out tagTEXTMETRIC lptm)
        {
            lptm = default(tagTEXTMETRIC);
            global::System.Drawing.Font f = GdiDCFont(GdiGet<GdiDC>(hdc));
            global::System.Drawing.FontFamily fam = f.FontFamily;
            float lineSpacing = fam.GetLineSpacing(f.Style);
            lptm.tmAscent = (int)global::System.Math.Ceiling(f.Height * fam.GetCellAscent(f.Style) / lineSpacing);
            lptm.tmDescent = (int)global::System.Math.Ceiling(f.Height * fam.GetCellDescent(f.Style) / lineSpacing);
            lptm.tmHeight = lptm.tmAscent + lptm.tmDescent;
            lptm.tmInternalLeading = global::System.Math.Max(0, lptm.tmHeight - (int)global::System.Math.Round(f.Height * fam.GetEmHeight(f.Style) / lineSpacing));
            using (global::System.Drawing.Bitmap mb = new global::System.Drawing.Bitmap(1, 1))
            using (global::System.Drawing.Graphics mg = global::System.Drawing.Graphics.FromImage(mb))
            {
                const string letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
                lptm.tmAveCharWidth = (int)global::System.Math.Round(mg.MeasureString(letters, f, global::System.Drawing.PointF.Empty, global::System.Drawing.StringFormat.GenericTypographic).Width / letters.Length);
                lptm.tmMaxCharWidth = (int)global::System.Math.Ceiling(mg.MeasureString("W", f, global::System.Drawing.PointF.Empty, global::System.Drawing.StringFormat.GenericTypographic).Width);
            }
            lptm.tmWeight = f.Bold ? 700 : 400;
            lptm.tmItalic = (byte)(f.Italic ? 1 : 0);
            lptm.tmUnderlined = (byte)(f.Underline ? 1 : 0);
            lptm.tmStruckOut = (byte)(f.Strikeout ? 1 : 0);
            lptm.tmFirstChar = ' '; lptm.tmLastChar = '\uFFFF'; lptm.tmDefaultChar = '?'; lptm.tmBreakChar = ' ';
            // This machine's fonts are TrueType (TMPF_TRUETYPE | TMPF_VECTOR); TMPF_FIXED_PITCH is set for a variable pitch.
            lptm.tmPitchAndFamily = (byte)(6 | (lptm.tmMaxCharWidth != lptm.tmAveCharWidth ? 1 : 0));
            return (LongBool)1;
        }
        public static LongBool GetTextMetrics(global::System.IntPtr hdc, out tagTEXTMETRIC lptm) { return GetTextMetrics((uint)hdc.ToInt64(), out lptm); }
        /// <summary>The system's check-box sheet (OBM_CHECKBOXES) is a blank bitmap of its size, 4 by 3 boxes of 13 pixels; there is no other bitmap (0).</summary>
        public static uint LoadBitmap(int hInstance, int lpBitmapName) { return hInstance == 0 && lpBitmapName == OBM_CHECKBOXES ? GdiNewBitmap(new global::Borland.Vcl.Graphics.TBitmap(4 * 13, 3 * 13)) : 0; }
        /// <summary>
        /// Nothing is repainted, and 0 is Win32's failure value; Win32 returns nonzero when it
        /// marks the area.
        /// </summary>
        public static LongBool InvalidateRect(uint hWnd, ref global::Borland.Vcl.Types.TRect lpRect, LongBool bErase) { return (LongBool)0; }
        /// <summary>Paints a window's pending update region at once; the stand-in has none pending, so it succeeds.</summary>
        public static LongBool UpdateWindow(uint hWnd) { return (LongBool)1; }
        public static LongBool InvalidateRect(uint hWnd, global::System.IntPtr lpRect, LongBool bErase) { return (LongBool)0; }
        /// <summary>Shows or hides a window's scroll bar; the stand-in's windows have none to change, so it succeeds.</summary>
        public static LongBool ShowScrollBar(global::System.IntPtr hWnd, int wBar, LongBool bShow) { return (LongBool)1; }

        public static uint GetActiveWindow() { return 0; }
        public static uint GetForegroundWindow() { return 0; }
        public static LongBool SetForegroundWindow(uint hWnd) { return (LongBool)0; }
        public static LongBool BringWindowToTop(uint hWnd) { return (LongBool)0; }
        /// <summary>
        /// Nothing is shown or hidden. 0 is what Win32 returns for a window that was hidden before
        /// the call.
        /// </summary>
        public static LongBool ShowWindow(uint hWnd, int nCmdShow) { return (LongBool)0; }
        public static LongBool ShowWindow(global::System.IntPtr hWnd, int nCmdShow) { return (LongBool)0; }
        public static LongBool IsIconic(uint hWnd) { return (LongBool)0; }
        /// <summary>No window here is ever maximized.</summary>
        public static bool IsZoomed(global::System.IntPtr hWnd) { return false; }
        /// <summary>A control's window is visible while the control and its parents are (Showing); other windows are not on the screen.</summary>
        public static LongBool IsWindowVisible(uint hWnd) { global::Borland.Vcl.Controls.TWinControl c = global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd)); return c != null && c.Showing; }
        public static uint GetWindowThreadProcessId(uint hWnd, global::System.IntPtr lpdwProcessId) { return 0; }
        public static LongBool AttachThreadInput(uint idAttach, uint idAttachTo, LongBool fAttach) { return (LongBool)0; }
        public static LongBool GetWindowRect(global::System.IntPtr hWnd, out global::Borland.Vcl.Types.TRect lpRect) { return GetWindowRect((uint)hWnd.ToInt64(), out lpRect); }
        /// <summary>Moves and sizes a control's window (in its parent's client coordinates; SWP_NOSIZE keeps the size,
        /// SWP_NOMOVE the place); the z-order is not kept. False where there is no such control.</summary>
        public static LongBool SetWindowPos(uint hWnd, uint hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags)
        {
            global::Borland.Vcl.Controls.TWinControl c = global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd));
            if (c == null) return (LongBool)0;
            bool keepPlace = (uFlags & 2) != 0, keepSize = (uFlags & 1) != 0;
            c.SetBounds(keepPlace ? c.Left : X, keepPlace ? c.Top : Y, keepSize ? c.Width : cx, keepSize ? c.Height : cy);
            return (LongBool)1;
        }
        public static LongBool SetWindowPos(global::System.IntPtr hWnd, uint hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags) { return SetWindowPos((uint)hWnd.ToInt64(), hWndInsertAfter, X, Y, cx, cy, uFlags); }
        /// <summary>A window's shape is not kept: the window stays its rectangle.</summary>
        public static int SetWindowRgn(global::System.IntPtr hWnd, uint hRgn, bool bRedraw) { return 1; }
        /// <summary>GWL_WNDPROC: the number of the window's procedure (CallWindowProc and SetWindowLong take it); other values 0.</summary>
        public static int GetWindowLong(uint hWnd, int nIndex)
        {
            if (nIndex != GWL_WNDPROC) return 0;
            TStandInWindow w = WindowOf(hWnd);
            global::Borland.Vcl.Controls.TWinControl c = w == null ? global::Borland.Vcl.Controls.Unit.FindControl(new global::System.IntPtr(hWnd)) : null;
            return WndProcNumber(w != null ? w.WndProc : c == null ? null : c.FWndProcHook ?? ControlWndProc);
        }
        public static int GetWindowLong(global::System.IntPtr hWnd, int nIndex) { return GetWindowLong((uint)hWnd.ToInt64(), nIndex); }
        /// <summary>GWL_WNDPROC: puts back the window procedure a number from GetWindowLong names; other values are not kept (0).</summary>
        public static int SetWindowLong(uint hWnd, int nIndex, int dwNewLong) { TFNWndProc p = nIndex == GWL_WNDPROC ? WndProcOf(dwNewLong) : null; return p == null ? 0 : SetWindowLong(hWnd, nIndex, p); }
        public static int SetWindowLong(global::System.IntPtr hWnd, int nIndex, int dwNewLong) { return SetWindowLong((uint)hWnd.ToInt64(), nIndex, dwNewLong); }
        /// <summary>
        /// The parent does not change. Zero is Win32's answer for a failed SetParent.
        /// </summary>
        public static global::System.IntPtr SetParent(global::System.IntPtr hWndChild, global::System.IntPtr hWndNewParent) { return global::System.IntPtr.Zero; }
        public const int WS_CHILD = 0x40000000;
        public const int WS_POPUP = unchecked((int)0x80000000), WS_DISABLED = 0x08000000;
        public const int CS_DROPSHADOW = 0x00020000;
        public static global::System.IntPtr DefWindowProc(int hWnd, uint Msg, global::System.IntPtr wParam, global::System.IntPtr lParam) { return global::System.IntPtr.Zero; }
        public static int SendMessage(uint hWnd, uint Msg, int wParam, int lParam) { return (int)SendMessage(hWnd, unchecked((int)Msg), new global::System.IntPtr(wParam), new global::System.IntPtr(lParam)).ToInt64(); }
        public static int SendMessage(uint hWnd, uint Msg, int wParam, global::System.IntPtr lParam) { return (int)SendMessage(hWnd, unchecked((int)Msg), new global::System.IntPtr(wParam), lParam).ToInt64(); }
        public static int SendMessage(global::System.IntPtr hWnd, uint Msg, int wParam, int lParam) { return SendMessage((uint)hWnd.ToInt64(), Msg, wParam, lParam); }
        public static int SendMessage(global::System.IntPtr hWnd, int Msg, int wParam, int lParam) { return SendMessage((uint)hWnd.ToInt64(), unchecked((uint)Msg), wParam, lParam); }
        public static global::System.IntPtr SendMessage(global::System.IntPtr hWnd, int Msg, global::System.IntPtr wParam, global::System.IntPtr lParam) { return SendMessage((uint)hWnd.ToInt64(), Msg, wParam, lParam); }
        // The mouse pointer as this program moves it: its position (the host's until it is first set)
        // and the rectangle ClipCursor confines it to (none while FCursorClipped is false).
        private static readonly object FCursorLock = new object();
        private static bool FCursorSet, FCursorClipped;
        private static global::Borland.Vcl.Types.TPoint FCursorPos;
        private static global::Borland.Vcl.Types.TRect FCursorClip;
        /// <summary>A point moved into the clip rectangle (right and bottom exclusive), as Windows keeps the pointer.</summary>
        private static global::Borland.Vcl.Types.TPoint CursorConfined(int X, int Y)
        {
            if (FCursorClipped)
            {
                X = global::System.Math.Max(FCursorClip.Left, global::System.Math.Min(X, FCursorClip.Right - 1));
                Y = global::System.Math.Max(FCursorClip.Top, global::System.Math.Min(Y, FCursorClip.Bottom - 1));
            }
            return global::Borland.Vcl.Types.Unit.Point(X, Y);
        }
        /// <summary>Moves the mouse pointer (kept within the clip rectangle).</summary>
        public static LongBool SetCursorPos(int X, int Y) { lock (FCursorLock) { FCursorPos = CursorConfined(X, Y); FCursorSet = true; } return (LongBool)1; }
        private static uint FCursor;
        /// <summary>Sets the mouse cursor; returns the one before.</summary>
        public static uint SetCursor(uint hCursor) { uint old = FCursor; FCursor = hCursor; return old; }
        /// <summary>Confines the mouse pointer to lpRect; a pointer outside is moved to its nearest point inside.</summary>
        public static LongBool ClipCursor(ref global::Borland.Vcl.Types.TRect lpRect)
        {
            lock (FCursorLock)
            {
                global::Borland.Vcl.Types.TPoint p;
                GetCursorPos(out p);
                FCursorClip = lpRect; FCursorClipped = true;
                FCursorPos = CursorConfined(p.X, p.Y); FCursorSet = true;
            }
            return (LongBool)1;
        }
        /// <summary>A null rectangle frees the mouse pointer; otherwise lpRect points at the rectangle to confine it to.</summary>
        public static LongBool ClipCursor(global::System.IntPtr lpRect)
        {
            if (lpRect != global::System.IntPtr.Zero)
            {
                global::Borland.Vcl.Types.TRect r = (global::Borland.Vcl.Types.TRect)global::System.Runtime.InteropServices.Marshal.PtrToStructure(lpRect, typeof(global::Borland.Vcl.Types.TRect));
                return ClipCursor(ref r);
            }
            lock (FCursorLock) FCursorClipped = false;
            return (LongBool)1;
        }
        public static LongBool GetCursorPos(out global::Borland.Vcl.Types.TPoint lpPoint)
        {
            lock (FCursorLock)
            {
                // Once the program has set the position, later real mouse moves are no longer
                // seen. Win32's GetCursorPos always follows the pointer.
                if (FCursorSet) { lpPoint = FCursorPos; return (LongBool)1; }
            }
            global::System.Drawing.Point p = global::System.Windows.Forms.Control.MousePosition;
            lpPoint = global::Borland.Vcl.Types.Unit.Point(p.X, p.Y);
            return (LongBool)1;
        }
        /// <summary>Keeps the key state from a key message the stand-in delivers (WM_KEYDOWN/WM_SYSKEYDOWN: down, WM_KEYUP/WM_SYSKEYUP: up).</summary>
        internal static void KeyMessage(int Msg, global::System.IntPtr WParam)
        {
            if (Msg != 0x100 && Msg != 0x101 && Msg != 0x104 && Msg != 0x105) return;
            int vk = (int)WParam.ToInt64() & 0xFF;
            lock (FKeyboardState) { if (Msg == 0x100 || Msg == 0x104) FKeyboardState[vk] |= 0x80; else FKeyboardState[vk] &= 0x7F; }
        }
        /// <summary>The state of a key as this program's input sees it (the key messages delivered, the host's modifier keys): negative while pressed.</summary>
        public static short GetKeyState(int nVirtKey)
        {
            global::System.Windows.Forms.Keys m = global::System.Windows.Forms.Control.ModifierKeys;
            bool down = (FKeyboardState[nVirtKey & 0xFF] & 0x80) != 0 || (nVirtKey == VK_SHIFT ? (m & global::System.Windows.Forms.Keys.Shift) != 0 : nVirtKey == VK_CONTROL ? (m & global::System.Windows.Forms.Keys.Control) != 0 : nVirtKey == VK_MENU && (m & global::System.Windows.Forms.Keys.Alt) != 0);
            // The low (toggle) bit is never set, so an active Caps Lock or Num Lock cannot be read
            // here. Win32 sets that bit.
            return (short)(down ? -128 : 0);
        }
        public static uint GetSystemMenu(global::System.IntPtr hWnd, LongBool bRevert) { return 0; }
        public static LongBool DeleteMenu(global::System.IntPtr hMenu, uint uPosition, uint uFlags) { return (LongBool)0; }
        private static readonly global::System.Collections.Generic.Dictionary<long, global::System.Threading.Timer> FWindowTimers = new global::System.Collections.Generic.Dictionary<long, global::System.Threading.Timer>();
        /// <summary>Every uElapse ms WM_TIMER (wParam nIDEvent) is posted to the window (from a pool thread: there is no message loop);
        /// nIDEvent, or 0 when there is no such window. A timer procedure is not supported here (0).</summary>
        public static uint SetTimer(int hWnd, uint nIDEvent, uint uElapse, TFNTimeCallBack lpTimerFunc)
        {
            // Win32 also accepts hWnd 0 and then makes a thread timer with a new id. Here a handle
            // IsWindow does not know gives 0.
            if (lpTimerFunc != null || !IsWindow((uint)hWnd)) return 0;
            KillTimer(hWnd, nIDEvent);
            uint period = global::System.Math.Max(uElapse, 10u);
            // As Windows coalesces WM_TIMER, a tick that comes while the last one is still handled is dropped.
            object gate = new object();
            lock (FWindowTimers)
                FWindowTimers[((long)(uint)hWnd << 32) | nIDEvent] = new global::System.Threading.Timer(_ =>
                {
                    if (!global::System.Threading.Monitor.TryEnter(gate)) return;
                    try { PostMessage((uint)hWnd, 0x0113u, unchecked((int)nIDEvent), 0); }
                    finally { global::System.Threading.Monitor.Exit(gate); }
                }, null, period, period);
            return nIDEvent;
        }
        public static LongBool KillTimer(int hWnd, uint uIDEvent)
        {
            global::System.Threading.Timer t;
            long key = ((long)(uint)hWnd << 32) | uIDEvent;
            lock (FWindowTimers)
            {
                if (!FWindowTimers.TryGetValue(key, out t)) return (LongBool)0;
                FWindowTimers.Remove(key);
            }
            t.Dispose();
            return (LongBool)1;
        }

        // Clipboard: registered format names kept in this process.
        private static readonly global::System.Collections.Generic.List<string> FFormats = new global::System.Collections.Generic.List<string>();
        public static LongBool OpenClipboard(uint hWndNewOwner) { return (LongBool)1; }
        public static LongBool CloseClipboard() { return (LongBool)1; }
        public static uint EnumClipboardFormats(uint format) { return 0; }
        public static uint RegisterClipboardFormat(string lpszFormat)
        {
            lock (FFormats)
            {
                int i = FFormats.FindIndex(f => string.Equals(f, lpszFormat, global::System.StringComparison.OrdinalIgnoreCase));
                if (i < 0) { FFormats.Add(lpszFormat); i = FFormats.Count - 1; }
                // Numbers come from this process's own list, from 0xC000 up. Win32 gives a name
                // the same number in every process, so formats do not match across processes here.
                return (uint)(0xC000 + i);
            }
        }
        public static int GetClipboardFormatName(uint format, global::System.Text.StringBuilder lpszFormatName, int cchMaxCount)
        {
            lock (FFormats)
            {
                int i = (int)format - 0xC000;
                if (i < 0 || i >= FFormats.Count) return 0;
                lpszFormatName.Length = 0; lpszFormatName.Append(FFormats[i]);
                return FFormats[i].Length;
            }
        }
    }
}

namespace Borland.Vcl.Windows
{
    public static partial class Unit
    {
        public const int LBN_SELCHANGE = 1;
        public const int CBN_SELCHANGE = 1;
        public const int CBN_CLOSEUP = 8;
        public const int CB_SETDROPPEDWIDTH = 0x0160;
        public const int BM_CLICK = 0x00F5;
        public static uint GetSystemDirectoryW(global::System.Text.StringBuilder lpBuffer, uint uSize) { return GetSystemDirectory(lpBuffer, uSize); }
    }
}

// Constants the list editor dialogs use (part 003).
namespace Borland.Vcl.Windows
{
    public static partial class Unit
    {
        public const int MB_YESNO = 4;
        public const int IDYES = 6;
    }
}
