// Stand-in for Borland's unit Borland.Vcl.Windows (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.Windows
{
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
    public partial struct _SYSTEMTIME { }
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

        // Device contexts: the screen's DC is a handle of its own; the device answers with this machine's
        // screen resolution.
        public const int LOGPIXELSX = 88;
        public const int LOGPIXELSY = 90;
        public static uint GetDC(int hWnd) { return 1; }
        public static int ReleaseDC(int hWnd, uint hDC) { return 1; }
        public static int GetDeviceCaps(uint DC, int Index)
        {
            if (Index != LOGPIXELSX && Index != LOGPIXELSY) return 0;
            try
            {
                using (global::System.Drawing.Graphics g = global::System.Drawing.Graphics.FromHwnd(global::System.IntPtr.Zero))
                    return (int)global::System.Math.Round(Index == LOGPIXELSX ? g.DpiX : g.DpiY);
            }
            catch (global::System.Exception) { return 96; }
        }
        /// <summary>Number * Numerator / Denominator in 64 bits, rounded half away from zero; -1 when Denominator is 0.</summary>
        public static int MulDiv(int nNumber, int nNumerator, int nDenominator)
        {
            if (nDenominator == 0) return -1;
            return (int)global::System.Math.Round((double)((long)nNumber * nNumerator) / nDenominator, global::System.MidpointRounding.AwayFromZero);
        }

        public static int LoadLibrary(string lpLibFileName) { return OnWindows ? Kernel32LoadLibrary(lpLibFileName).ToInt32() : 0; }
        public static int GetModuleHandle(string lpModuleName) { return OnWindows ? Kernel32GetModuleHandle(lpModuleName).ToInt32() : 0; }
        public static global::System.IntPtr GetProcAddress(int hModule, string lpProcName) { return OnWindows && hModule != 0 ? Kernel32GetProcAddress(new global::System.IntPtr(hModule), lpProcName) : global::System.IntPtr.Zero; }
        public static global::Borland.Delphi.System.LongBool FreeLibrary(int hLibModule) { return OnWindows && hLibModule != 0 && Kernel32FreeLibrary(new global::System.IntPtr(hLibModule)) ? global::Borland.Delphi.System.LongBool.True : global::Borland.Delphi.System.LongBool.False; }
    }
}
