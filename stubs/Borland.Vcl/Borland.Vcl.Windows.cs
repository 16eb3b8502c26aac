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
    public enum TTokenInformationClass { TokenElevationType = 18 }
    public partial struct TWndClassInfo { }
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
    public partial struct tagCOPYDATASTRUCT { }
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
    public partial struct tagWINDOWINFO { }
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

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Closes a registry key handle (those the Registry stand-in hands out).</summary>
        public static int RegCloseKey([HKEY] uint hKey) { return global::Borland.Vcl.Registry.Unit.CloseKey(hKey); }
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
            SM_CYVIRTUALSCREEN = 79, SM_MEDIACENTER = 87;

        /// <summary>Screen sizes from this display; frame and icon sizes are the usual ones; other metrics 0.</summary>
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
                case SM_CXSIZE: case SM_CXSMSIZE: return global::System.Windows.Forms.SystemInformation.CaptionButtonSize.Width;
                case SM_CYSIZE: case SM_CYSMSIZE: return global::System.Windows.Forms.SystemInformation.CaptionButtonSize.Height;
                case SM_CYSMCAPTION: return global::System.Windows.Forms.SystemInformation.ToolWindowCaptionHeight;
                default: return 0;
            }
        }
        /// <summary>Nothing is answered (the settings are Windows', not this machine's).</summary>
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, ref int pvParam, uint fWinIni) { return (LongBool)0; }
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, ref LongBool pvParam, uint fWinIni) { return (LongBool)0; }
        public static LongBool SystemParametersInfo(uint uiAction, uint uiParam, global::System.IntPtr pvParam, uint fWinIni) { return (LongBool)0; }

        public static uint GetTickCount() { return (uint)global::System.Environment.TickCount; }
        public static LongBool QueryPerformanceCounter(out long lpPerformanceCount) { lpPerformanceCount = global::System.Diagnostics.Stopwatch.GetTimestamp(); return (LongBool)1; }
        public static LongBool QueryPerformanceFrequency(out long lpFrequency) { lpFrequency = global::System.Diagnostics.Stopwatch.Frequency; return (LongBool)1; }
        public static uint GetLastError() { return FLastError; }
        public static LongBool Succeeded(int hr) { return (LongBool)(hr >= 0 ? 1 : 0); }
        public static uint RGB(byte r, byte g, byte b) { return (uint)(r | (g << 8) | (b << 16)); }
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
            lpTimeZoneInformation.DaylightBias = tz.SupportsDaylightSavingTime ? -60 : 0;
            return tz.IsDaylightSavingTime(global::System.DateTime.Now) ? 2u : 1u;
        }
        public static int GetDateFormatW(uint Locale, uint dwFlags, ref _SYSTEMTIME lpDate, string lpFormat, global::System.Text.StringBuilder lpDateStr, int cchDate)
        {
            global::System.DateTime d = new global::System.DateTime(lpDate.wYear, lpDate.wMonth, lpDate.wDay);
            global::System.Globalization.CultureInfo ci = global::System.Globalization.CultureInfo.CurrentCulture;
            string s = lpFormat != null ? d.ToString(lpFormat, ci) : d.ToString((dwFlags & 2) != 0 ? "D" : "d", ci);
            if (cchDate == 0) return s.Length + 1;
            lpDateStr.Length = 0; lpDateStr.Append(s);
            return s.Length + 1;
        }
        public static int GetTimeFormatW(uint Locale, uint dwFlags, ref _SYSTEMTIME lpTime, string lpFormat, global::System.Text.StringBuilder lpTimeStr, int cchTime)
        {
            global::System.DateTime d = new global::System.DateTime(2000, 1, 1, lpTime.wHour, lpTime.wMinute, lpTime.wSecond);
            global::System.Globalization.CultureInfo ci = global::System.Globalization.CultureInfo.CurrentCulture;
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
            global::System.IO.FileMode m = dwCreationDisposition == 2 ? global::System.IO.FileMode.Create : dwCreationDisposition == 1 ? global::System.IO.FileMode.CreateNew : dwCreationDisposition == 4 ? global::System.IO.FileMode.OpenOrCreate : global::System.IO.FileMode.Open;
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
        private sealed class Mapping { public string Name; public global::System.IntPtr Memory; public int Size; }
        private static readonly global::System.Collections.Generic.Dictionary<string, Mapping> FMappings = new global::System.Collections.Generic.Dictionary<string, Mapping>();
        [global::System.ThreadStatic] private static uint FLastError;
        /// <summary>A named block of memory shared in this process; a second create of the same name finds it (ERROR_ALREADY_EXISTS).</summary>
        public static int CreateFileMapping(global::System.IntPtr hFile, global::System.IntPtr lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName)
        {
            Mapping m;
            lock (FMappings)
            {
                if (lpName != null && FMappings.TryGetValue(lpName, out m)) { FLastError = ERROR_ALREADY_EXISTS; }
                else
                {
                    m = new Mapping { Name = lpName, Size = (int)dwMaximumSizeLow, Memory = global::System.Runtime.InteropServices.Marshal.AllocHGlobal((int)dwMaximumSizeLow) };
                    for (int i = 0; i < m.Size; i++) global::System.Runtime.InteropServices.Marshal.WriteByte(m.Memory, i, 0);
                    if (lpName != null) FMappings[lpName] = m;
                    FLastError = 0;
                }
            }
            return NewHandle(m);
        }
        public static global::System.IntPtr MapViewOfFile(int hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap)
        {
            object o; lock (FHandles) FHandles.TryGetValue(hFileMappingObject, out o);
            Mapping m = o as Mapping;
            return m == null ? global::System.IntPtr.Zero : m.Memory;
        }
        public static LongBool UnmapViewOfFile(global::System.IntPtr lpBaseAddress) { return (LongBool)1; }

        // Modules: this program loads no Win32 libraries.
        public static int LoadLibrary(string lpLibFileName) { return 0; }
        public static LongBool FreeLibrary(int hLibModule) { return (LongBool)0; }
        public static global::System.IntPtr GetProcAddress(int hModule, string lpProcName) { return global::System.IntPtr.Zero; }
        public static int GetCurrentProcess() { return -1; }
        /// <summary>Privileges are Windows'; none is granted here.</summary>
        public static LongBool LookupPrivilegeValue(string lpSystemName, string lpName, out _LUID lpLuid) { lpLuid = default(_LUID); return (LongBool)0; }
        public static LongBool ExitWindows(uint dwReserved, uint uReturnCode) { return (LongBool)0; }
        public static LongBool ExitWindowsEx(uint uFlags, uint dwReserved) { return (LongBool)0; }

        // Windows and painting: plain; there is no Win32 window manager here, so windows report as
        // absent, drawing calls do nothing, and a screen DC answers this display's depth.
        public static uint GetDC(uint hWnd) { return 1; }
        public static int ReleaseDC(uint hWnd, uint hDC) { return 1; }
        public static uint CreateDC(string lpszDriver, global::System.IntPtr lpszDevice, global::System.IntPtr lpszOutput, global::System.IntPtr lpInitData) { return 1; }
        public static uint CreateCompatibleDC(uint hdc) { return 1; }
        public static LongBool DeleteDC(uint hdc) { return (LongBool)1; }
        public static uint CreateBitmap(int nWidth, int nHeight, uint cPlanes, uint cBitsPerPel, global::System.IntPtr lpvBits) { return 0; }
        public static uint SelectObject(uint hdc, uint h) { return 0; }
        public static uint SelectObject(uint hdc, global::System.IntPtr h) { return 0; }
        public static LongBool DeleteObject(uint ho) { return (LongBool)1; }
        public static int SaveDC(uint hdc) { return 1; }
        public static LongBool RestoreDC(uint hdc, int nSavedDC) { return (LongBool)1; }
        public static uint SetBkColor(uint hdc, uint color) { return 0; }
        public static uint SetTextColor(uint hdc, uint color) { return 0; }
        public static LongBool BitBlt(uint hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, uint hdcSrc, int nXSrc, int nYSrc, uint dwRop) { return (LongBool)0; }
        public static LongBool DrawFocusRect(uint hDC, ref global::Borland.Vcl.Types.TRect lprc) { return (LongBool)1; }
        /// <summary>The display's colour depth for BITSPIXEL; stretching is supported; other capabilities 0.</summary>
        public static int GetDeviceCaps(uint hdc, int nIndex)
        {
            switch (nIndex)
            {
                case BITSPIXEL: return global::System.Windows.Forms.Screen.PrimaryScreen != null ? global::System.Windows.Forms.Screen.PrimaryScreen.BitsPerPixel : 24;
                case PLANES: return 1;
                case RASTERCAPS: return RC_STRETCHBLT;
                default: return 0;
            }
        }
        public static LongBool GetTextMetrics(uint hdc, out tagTEXTMETRIC lptm) { lptm = default(tagTEXTMETRIC); return (LongBool)0; }
        public static LongBool GetTextMetrics(global::System.IntPtr hdc, out tagTEXTMETRIC lptm) { lptm = default(tagTEXTMETRIC); return (LongBool)0; }
        public static LongBool GetTextExtentPoint(uint hdc, string lpString, int c, out global::Borland.Vcl.Types.TSize lpSize) { lpSize = default(global::Borland.Vcl.Types.TSize); return (LongBool)0; }
        public static global::System.IntPtr LoadBitmap(int hInstance, int lpBitmapName) { return global::System.IntPtr.Zero; }
        public static LongBool InvalidateRect(uint hWnd, ref global::Borland.Vcl.Types.TRect lpRect, LongBool bErase) { return (LongBool)0; }

        public static uint GetActiveWindow() { return 0; }
        public static uint GetForegroundWindow() { return 0; }
        public static LongBool SetForegroundWindow(uint hWnd) { return (LongBool)0; }
        public static LongBool BringWindowToTop(uint hWnd) { return (LongBool)0; }
        public static LongBool ShowWindow(uint hWnd, int nCmdShow) { return (LongBool)0; }
        public static LongBool IsIconic(uint hWnd) { return (LongBool)0; }
        public static LongBool IsWindow(uint hWnd) { return (LongBool)0; }
        public static LongBool IsWindowVisible(uint hWnd) { return (LongBool)0; }
        public static uint GetWindowThreadProcessId(uint hWnd, global::System.IntPtr lpdwProcessId) { return 0; }
        public static LongBool AttachThreadInput(uint idAttach, uint idAttachTo, LongBool fAttach) { return (LongBool)0; }
        public static LongBool GetWindowRect(uint hWnd, out global::Borland.Vcl.Types.TRect lpRect) { lpRect = default(global::Borland.Vcl.Types.TRect); return (LongBool)0; }
        public static LongBool GetWindowRect(global::System.IntPtr hWnd, out global::Borland.Vcl.Types.TRect lpRect) { return GetWindowRect((uint)hWnd.ToInt64(), out lpRect); }
        public static LongBool SetWindowPos(uint hWnd, uint hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags) { return (LongBool)0; }
        public static int GetWindowLong(uint hWnd, int nIndex) { return 0; }
        public static int GetWindowLong(global::System.IntPtr hWnd, int nIndex) { return 0; }
        public static int SetWindowLong(uint hWnd, int nIndex, int dwNewLong) { return 0; }
        public static int SetWindowLong(uint hWnd, int nIndex, TFNWndProc dwNewLong) { return 0; }
        public static global::System.IntPtr DefWindowProc(int hWnd, uint Msg, global::System.IntPtr wParam, global::System.IntPtr lParam) { return global::System.IntPtr.Zero; }
        public static global::System.IntPtr DefWindowProc(global::System.IntPtr hWnd, int Msg, global::System.IntPtr wParam, global::System.IntPtr lParam) { return global::System.IntPtr.Zero; }
        public static uint CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int X, int Y, int nWidth, int nHeight, uint hWndParent, uint hMenu, int hInstance, global::System.IntPtr lpParam) { return 0; }
        public static LongBool DestroyWindow(uint hWnd) { return (LongBool)0; }
        public static ushort RegisterClass(ref tagWNDCLASS lpWndClass) { return 0; }
        public static LongBool GetClassInfo(int hInstance, string lpClassName, out TWndClassInfo lpWndClass) { lpWndClass = default(TWndClassInfo); return (LongBool)0; }
        public static int SendMessage(uint hWnd, uint Msg, int wParam, int lParam) { return 0; }
        public static int SendMessage(uint hWnd, uint Msg, int wParam, global::System.IntPtr lParam) { return 0; }
        public static LongBool GetCursorPos(out global::Borland.Vcl.Types.TPoint lpPoint)
        {
            global::System.Drawing.Point p = global::System.Windows.Forms.Control.MousePosition;
            lpPoint = global::Borland.Vcl.Types.Unit.Point(p.X, p.Y);
            return (LongBool)1;
        }
        /// <summary>The state of a key as this program's input sees it: negative while pressed.</summary>
        public static short GetKeyState(int nVirtKey)
        {
            global::System.Windows.Forms.Keys m = global::System.Windows.Forms.Control.ModifierKeys;
            bool down = nVirtKey == VK_SHIFT ? (m & global::System.Windows.Forms.Keys.Shift) != 0 : nVirtKey == VK_CONTROL ? (m & global::System.Windows.Forms.Keys.Control) != 0 : nVirtKey == VK_MENU && (m & global::System.Windows.Forms.Keys.Alt) != 0;
            return (short)(down ? -128 : 0);
        }
        public static uint GetSystemMenu(global::System.IntPtr hWnd, LongBool bRevert) { return 0; }
        public static LongBool DeleteMenu(global::System.IntPtr hMenu, uint uPosition, uint uFlags) { return (LongBool)0; }
        public static uint SetTimer(int hWnd, uint nIDEvent, uint uElapse, TFNTimeCallBack lpTimerFunc) { return 0; }
        public static LongBool KillTimer(int hWnd, uint uIDEvent) { return (LongBool)0; }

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
