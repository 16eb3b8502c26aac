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
            byte[] b = new byte[cbMultiByte];
            for (int i = 0; i < cbMultiByte; i++) b[i] = (byte)lpMultiByteStr[i];
            string s = global::System.Text.Encoding.GetEncoding((int)CodePage).GetString(b);
            lpWideCharStr.Length = 0; lpWideCharStr.Append(s.Length > cchWideChar ? s.Substring(0, cchWideChar) : s);
            return global::System.Math.Min(s.Length, cchWideChar);
        }
    }
}
