/*
 * Exposes Windows system information and several user-level Windows settings as properties of a
 * VCL component. Each getter forwards to an index-switched helper (GetInfoString, GetInfoLongInt,
 * GetInfoLongLongInt, GetInfoBool, GetLocalInfo), and those helpers call ZALNETORSysIn routines,
 * the VCL Screen and Printer objects, or Win32 functions directly. Read-only values still have
 * setters, but those setters pass the value to empty Dummy* methods, so assignments are accepted
 * and then discarded. Writable settings go through SetInfoBool, SetKeyboardDelay/SetKeyboardSpeed
 * and SetLocalInfo. The first three compare against the current value before writing with an
 * update-and-broadcast flag, while SetLocalInfo writes without comparing. The constructor creates
 * two objects, an environment list and a CPU-info object, and Dispose frees them. They are the
 * only state kept between calls.
 */
using System;
using System.ComponentModel;
using System.Text;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Every value is fetched from the system when it is read. The only things held between reads
    /// are FEnvironment, FCPUInfo and the Disposed_ flag. Each stored_ method returns a constant or
    /// delegates to the base class.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORSysInfo")]
    public class TLMDSysInfo : TLMDCustomComponent, IDisposable
    {
        /// <summary>
        /// SystemParametersInfo action codes. Each GET code here has a SET code used by SetInfoBool
        /// or the keyboard setters, and the GET and SET codes must stay paired with the same index
        /// in GetInfoBool and SetInfoBool.
        /// </summary>
        private const uint SPI_GETBEEP = 1;
        private const uint SPI_SETBEEP = 2;
        private const uint SPI_GETKEYBOARDSPEED = 10;
        private const uint SPI_SETKEYBOARDSPEED = 11;
        private const uint SPI_GETSCREENSAVEACTIVE = 16;
        private const uint SPI_SETSCREENSAVEACTIVE = 17;
        private const uint SPI_GETKEYBOARDDELAY = 22;
        private const uint SPI_SETKEYBOARDDELAY = 23;
        private const uint SPI_SETDRAGFULLWINDOWS = 37;
        private const uint SPI_GETDRAGFULLWINDOWS = 38;
        private const uint SPI_GETANIMATION = 72;
        private const uint SPI_SETANIMATION = 73;
        private const uint SPI_GETFONTSMOOTHING = 74;
        private const uint SPI_SETFONTSMOOTHING = 75;
        private const uint SPI_GETSNAPTODEFBUTTON = 95;
        private const uint SPI_SETSNAPTODEFBUTTON = 96;
        /// <summary>
        /// Combines SPIF_UPDATEINIFILE (1) and SPIF_SENDCHANGE (2), so every setter that uses it
        /// saves the change to the user profile and broadcasts it to top-level windows.
        /// </summary>
        private const uint SPIF_UPDATEANDSEND = 3;

        // Locale information types, indexed like the Locale* properties
        private static readonly int[] LocaleInfoTypes =
        {
            4105, 25, 27, 17, 4108, 4109, 18, 13, 28, 4112,
            35, 40, 41, 20, 29, 14, 16, 12, 32, 22,
            24, 23, 81, 80, 31, 15, 30, 4099
        };

        /// <summary>
        /// The same list instance is passed to ZALNETORSysIn.LMDSIEnvironment on every read of
        /// Environment. The constructor creates it and Dispose frees it, so anyone holding the
        /// returned list must not free it.
        /// </summary>
        internal TStringList FEnvironment;
        /// <summary>
        /// Owned by this component: created with a null owner in the constructor and freed in
        /// Dispose. ProcessorInfo returns this exact instance.
        /// </summary>
        internal TLMDCPUInfoObject FCPUInfo;
        /// <summary>
        /// Becomes true after the first Dispose, so later calls skip freeing FCPUInfo and
        /// FEnvironment again.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// Setter target for read-only string properties. The index matches the getter's index but
        /// the body ignores both arguments, so the assignment has no effect.
        /// </summary>
        internal void Dummy(int index, string aString)
        {
        }

        /// <summary>
        /// No-op setter target for read-only int properties such as BuildNumber and ScreenWidth.
        /// </summary>
        internal void DummyInt(int index, int AInt)
        {
        }

        /// <summary>
        /// No-op setter target for the read-only long memory properties.
        /// </summary>
        internal void DummyInt64(int index, [In] long AInt)
        {
        }

        /// <summary>
        /// No-op setter target for the byte properties ProcessorNumber and ColorDepth, which take
        /// no index.
        /// </summary>
        internal void DummyByte(byte aByte)
        {
        }

        /// <summary>
        /// No-op setter target for the list properties AllFonts, AllPrinters and Environment. The
        /// assigned list is neither copied nor freed.
        /// </summary>
        internal void DummyStrings(TStringList AList)
        {
        }

        /// <summary>
        /// No-op setter target for PlusAvailable, the one bool property that SetInfoBool does not
        /// handle.
        /// </summary>
        internal void DummyBool(int index, bool aBool)
        {
        }

        internal string GetInfoString(int index)
        {
            // Result starts as null, so an index with no case (for example 16 or -1) returns null
            // instead of throwing.
            string Result = null;
            switch (index)
            {
                case 0:
                    Result = ZALNETORSysIn.LMDSIUserName();
                    break;
                case 1:
                    Result = ZALNETORSysIn.LMDSIRegisteredCompany();
                    break;
                case 2:
                    Result = ZALNETORSysIn.LMDSIRegisteredOwner();
                    break;
                case 3:
                    Result = ZALNETORSysIn.LMDSIVersionStr();
                    break;
                case 4:
                    Result = ZALNETORSysIn.LMDSIWindowsDirectory();
                    break;
                case 5:
                    Result = ZALNETORSysIn.LMDSISystemDirectory();
                    break;
                case 6:
                    // Cases 6 to 9 format a number followed by a literal percent sign, for example
                    // 37 becomes "37 %". On NT-family systems FreeGDI, FreeUSR and FreeSys return
                    // 0, so those three read "0 %".
                    Result = Borland.Vcl.SysUtils.Unit.Format("%d %%", new object[] { FreeGDI() });
                    break;
                case 7:
                    Result = Borland.Vcl.SysUtils.Unit.Format("%d %%", new object[] { FreeUSR() });
                    break;
                case 8:
                    Result = Borland.Vcl.SysUtils.Unit.Format("%d %%", new object[] { FreeSys() });
                    break;
                case 9:
                    // Memory load is formatted the same way but has no NT guard. The value comes
                    // straight from LMDSIMemLoaded.
                    Result = Borland.Vcl.SysUtils.Unit.Format("%d %%", new object[] { ZALNETORSysIn.LMDSIMemLoaded() });
                    break;
                case 10:
                    Result = ZALNETORSysIn.LMDSIPlatformStr();
                    break;
                case 11:
                    Result = ZALNETORSysIn.LMDSITempPath();
                    break;
                case 12:
                    Result = ZALNETORSysIn.LMDSIComputerName();
                    break;
                case 13:
                    Result = ZALNETORSysIn.LMDSIProcessorTypeStr();
                    break;
                case 14:
                    // The buffer capacity and the size passed to VerLanguageName are both 255, so
                    // the language name is cut to fit that buffer. The numeric ID is the same one
                    // that DefaultLanguageID exposes.
                    var LanguageName = new StringBuilder(255);
                    Windows.VerLanguageName((uint)ZALNETORSysIn.LMDSISystemDefaultLanguageID(), LanguageName, 255);
                    Result = LanguageName.ToString();
                    break;
                case 15:
                    Result = ZALNETORSysIn.LMDSIGetTimeZone();
                    break;
            }
            return Result;
        }

        internal int GetInfoLongInt(int index)
        {
            // Only indexes 0 and 7 to 12 have cases. Indexes 1 to 6 and anything else return 0.
            int Result = 0;
            switch (index)
            {
                case 0:
                    Result = ZALNETORSysIn.LMDSIBuildNr();
                    break;
                case 7:
                    Result = ZALNETORSysIn.LMDSIScreenSaverDelay();
                    break;
                case 8:
                    Result = ZALNETORSysIn.LMDSISystemDefaultLanguageID();
                    break;
                case 9:
                    Result = ZALNETORSysIn.LMDSIGetTimeZoneBias();
                    break;
                case 10:
                    // Width, height and pixels per inch come from the VCL Screen object, the same
                    // source GetScreenRect uses.
                    Result = Borland.Vcl.Forms.Unit.Screen.Width;
                    break;
                case 11:
                    Result = Borland.Vcl.Forms.Unit.Screen.Height;
                    break;
                case 12:
                    Result = Borland.Vcl.Forms.Unit.Screen.PixelsPerInch;
                    break;
            }
            return Result;
        }

        // Memory values are returned in kilobytes
        internal long GetInfoLongLongInt(int index)
        {
            // Only indexes 1 to 7 have cases, and any other index returns 0. Each raw value is
            // divided by 1024 with integer division, so the remainder is dropped: 1073741824
            // becomes 1048576, and 1500 becomes 1.
            long Result = 0;
            switch (index)
            {
                case 1:
                    Result = ZALNETORSysIn.LMDSIMemTotal() / 1024L;
                    break;
                case 2:
                    Result = ZALNETORSysIn.LMDSIMemFree() / 1024L;
                    break;
                case 3:
                    Result = ZALNETORSysIn.LMDSIMemVirtTotal() / 1024L;
                    break;
                case 4:
                    Result = ZALNETORSysIn.LMDSIMemVirtFree() / 1024L;
                    break;
                case 5:
                    Result = ZALNETORSysIn.LMDSIMemPageTotal() / 1024L;
                    break;
                case 6:
                    Result = ZALNETORSysIn.LMDSIMemPageFree() / 1024L;
                    break;
                case 7:
                    Result = ZALNETORSysIn.LMDSIMemVirtExtended() / 1024L;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// TempFileName calls this on every access with the extension "tmp". Nothing is cached
        /// here.
        /// </summary>
        internal string GetFileName() => ZALNETORSysIn.LMDSITempFile("tmp");

        internal TStringList GetFonts()
        {
            // The cast returns the Screen object's own list, not a copy. Setting Sorted therefore
            // sorts that shared list in place, and every other user of Screen.Fonts sees the
            // sorted order.
            var Result = Borland.Vcl.Forms.Unit.Screen.Fonts as TStringList;
            Result.Sorted = true;
            return Result;
        }

        internal TStringList GetPrinters()
        {
            // Same pattern as GetFonts. The printer list owned by the global Printer object is
            // sorted in place and returned as is.
            var Result = Borland.Vcl.Printers.Unit.Printer().Printers as TStringList;
            Result.Sorted = true;
            return Result;
        }

        internal byte GetProcessorNumber() => ZALNETORSysIn.LMDSIProcessorCount();

        internal byte GetColorDepth() => ZALNETORSysIn.LMDSIColorDepth();

        internal bool GetInfoBool(int index)
        {
            // Result starts false, so indexes outside 0 to 9 return false. Animation is only
            // filled in for case 3.
            bool Result = false;
            var Animation = default(tagANIMATIONINFO);
            switch (index)
            {
                case 0:
                    Result = ZALNETORSysIn.LMDSINumLock();
                    break;
                case 1:
                    Result = ZALNETORSysIn.LMDSICapsLock();
                    break;
                case 2:
                    Result = ZALNETORSysIn.LMDSIScrollLock();
                    break;
                case 3:
                    // cbSize must be set before the call. The same size is passed as uiParam, as
                    // SPI_GETANIMATION expects.
                    Animation.cbSize = (uint)ZALNETORProcs.ZALNETORSizeOfStruct(Animation);
                    Windows.SystemParametersInfo(SPI_GETANIMATION, Animation.cbSize, ref Animation, 0);
                    // A nonzero iMinAnimate means minimize and restore animation is on.
                    Result = Animation.iMinAnimate != 0;
                    break;
                case 4:
                    // SystemParameterFlag reads the setting into a LongBool, and the cast turns
                    // any nonzero value into true.
                    Result = (bool)SystemParameterFlag(SPI_GETBEEP);
                    break;
                case 5:
                    Result = (bool)SystemParameterFlag(SPI_GETSCREENSAVEACTIVE);
                    break;
                case 6:
                    // && short-circuits, so when LMDSIWindowsExtension is false no system query is
                    // made and the result is false. Cases 7 and 8 use the same guard pattern.
                    Result = ZALNETORSysIn.LMDSIWindowsExtension && (bool)SystemParameterFlag(SPI_GETFONTSMOOTHING);
                    break;
                case 7:
                    Result = ZALNETORSysIn.LMDSIWindowsExtension && (bool)SystemParameterFlag(SPI_GETDRAGFULLWINDOWS);
                    break;
                case 8:
                    Result = ZALNETORSysIn.LMDSIWindowsNT && (bool)SystemParameterFlag(SPI_GETSNAPTODEFBUTTON);
                    break;
                case 9:
                    // PlusAvailable reports the raw LMDSIWindowsExtension flag, which also gates
                    // FontSmoothing and DragFullWindows.
                    Result = ZALNETORSysIn.LMDSIWindowsExtension;
                    break;
            }
            return Result;
        }

        private static void SetLockKey(byte aKey, bool aCurrentState, bool State)
        {
            // On the NT path a key event only flips the toggle, so this early return is what stops
            // a request for the current state from turning the lock off. For example, asking for
            // NumLock on while it is already on returns here.
            if (aCurrentState == State)
                return;
            if (ZALNETORSysIn.LMDSIWindowsNT)
            {
                // One key-down and one key-up, both with the extended-key flag and the same scan
                // code, make a single press that toggles the lock once.
                Windows.keybd_event(aKey, 69, Windows.KEYEVENTF_EXTENDEDKEY, IntPtr.Zero);
                Windows.keybd_event(aKey, 69, Windows.KEYEVENTF_EXTENDEDKEY | Windows.KEYEVENTF_KEYUP, IntPtr.Zero);
            }
            else
            {
                // The other path copies all 256 key states, overwrites only the target key's byte,
                // and writes the array back. The value 1 sets just the low toggle bit, and 0
                // clears every bit for that key.
                var KeyState = new byte[256];
                Windows.GetKeyboardState(KeyState);
                KeyState[aKey] = (byte)(State ? 1 : 0);
                Windows.SetKeyboardState(KeyState);
            }
        }

        internal void SetInfoBool(int index, bool State)
        {
            // Flag carries the new state as uiParam: true becomes 1 and false becomes 0. Index 9
            // and any index without a case change nothing.
            var Animation = default(tagANIMATIONINFO);
            uint Flag = State ? 1u : 0u;
            switch (index)
            {
                case 0:
                    // The numbers 144, 20 and 145 are passed as the key argument to keybd_event
                    // and GetKeyboardState indexing. Each is paired with the matching
                    // ZALNETORSysIn state reader, which supplies the current state for the
                    // comparison.
                    SetLockKey(144, ZALNETORSysIn.LMDSINumLock(), State);
                    break;
                case 1:
                    SetLockKey(20, ZALNETORSysIn.LMDSICapsLock(), State);
                    break;
                case 2:
                    SetLockKey(145, ZALNETORSysIn.LMDSIScrollLock(), State);
                    break;
                case 3:
                    // Comparing against the WindowAnimation getter avoids a profile write and
                    // broadcast when nothing would change. The structure is read first so that
                    // only iMinAnimate differs when it is written back.
                    if (WindowAnimation != State)
                    {
                        Animation.cbSize = (uint)ZALNETORProcs.ZALNETORSizeOfStruct(Animation);
                        Windows.SystemParametersInfo(SPI_GETANIMATION, Animation.cbSize, ref Animation, 0);
                        Animation.iMinAnimate = State ? 1 : 0;
                        Windows.SystemParametersInfo(SPI_SETANIMATION, Animation.cbSize, ref Animation, SPIF_UPDATEANDSEND);
                    }
                    break;
                case 4:
                    if (State != WarningBeep)
                        Windows.SystemParametersInfo(SPI_SETBEEP, Flag, IntPtr.Zero, SPIF_UPDATEANDSEND);
                    break;
                case 5:
                    if (ScreenSaveActive != State)
                        Windows.SystemParametersInfo(SPI_SETSCREENSAVEACTIVE, Flag, IntPtr.Zero, SPIF_UPDATEANDSEND);
                    break;
                case 6:
                    // The LMDSIWindowsExtension guard mirrors the getter, which reports false on
                    // systems without the extension. Without the guard, setting false there would
                    // skip the call and setting true would attempt it.
                    if (ZALNETORSysIn.LMDSIWindowsExtension && FontSmoothing != State)
                        Windows.SystemParametersInfo(SPI_SETFONTSMOOTHING, Flag, IntPtr.Zero, SPIF_UPDATEANDSEND);
                    break;
                case 7:
                    if (ZALNETORSysIn.LMDSIWindowsExtension && State != DragFullWindows)
                        Windows.SystemParametersInfo(SPI_SETDRAGFULLWINDOWS, Flag, IntPtr.Zero, SPIF_UPDATEANDSEND);
                    break;
                case 8:
                    // Snap-to-default is only written on NT-family systems, the same condition
                    // GetInfoBool applies when reading it.
                    if (ZALNETORSysIn.LMDSIWindowsNT && State != SnapToDefaultButton)
                        Windows.SystemParametersInfo(SPI_SETSNAPTODEFBUTTON, Flag, IntPtr.Zero, SPIF_UPDATEANDSEND);
                    break;
            }
        }

        internal TStringList GetEnvString()
        {
            // The shared list is refilled and returned, so a list obtained from an earlier read is
            // the same object and reflects this newest read.
            ZALNETORSysIn.LMDSIEnvironment(FEnvironment);
            return FEnvironment;
        }

        internal int GetKeyboardDelay()
        {
            int Result = 0;
            // SPI_GETKEYBOARDDELAY writes the current delay into the int passed by reference, and
            // uiParam is 0 for this query.
            Windows.SystemParametersInfo(SPI_GETKEYBOARDDELAY, 0, ref Result, 0);
            return Result;
        }

        internal void SetKeyboardDelay(int aValue)
        {
            // The write is skipped when the value equals the current delay. Otherwise the int is
            // cast to uint for uiParam, so a negative value such as -1 becomes 4294967295.
            if (aValue != KeyboardDelay)
                Windows.SystemParametersInfo(SPI_SETKEYBOARDDELAY, (uint)aValue, IntPtr.Zero, SPIF_UPDATEANDSEND);
        }

        internal int GetKeyboardSpeed()
        {
            int Result = 0;
            // Same reference-parameter query pattern as GetKeyboardDelay, using the speed action
            // code.
            Windows.SystemParametersInfo(SPI_GETKEYBOARDSPEED, 0, ref Result, 0);
            return Result;
        }

        internal void SetKeyboardSpeed(int aValue)
        {
            // The comparison reads the live KeyboardSpeed first. A changed value is cast to uint
            // and written with update-and-broadcast.
            if (aValue != KeyboardSpeed)
                Windows.SystemParametersInfo(SPI_SETKEYBOARDSPEED, (uint)aValue, IntPtr.Zero, SPIF_UPDATEANDSEND);
        }

        private static uint LocaleInfoType(int index)
        {
            // The table has 28 entries, so indexes 0 to 27 map directly and any other index,
            // including a negative one, yields 0.
            if (index >= 0 && index < LocaleInfoTypes.Length)
                return (uint)LocaleInfoTypes[index];
            return 0;
        }

        internal string GetLocalInfo(int index)
        {
            // Uses the calling thread's locale ID, so the same property can give different answers
            // on threads with different locales.
            uint Locale = Windows.GetThreadLocale();
            var Buffer = new StringBuilder(1024);
            // The buffer holds 1024 characters, and its capacity is passed as the size limit.
            Windows.GetLocaleInfo(Locale, LocaleInfoType(index), Buffer, Buffer.Capacity);
            string Result = Buffer.ToString();
            // An empty result is replaced by a fixed non-empty text, so this getter never returns
            // an empty string, even for an out-of-range index.
            if (Result == "")
                Result = "Hallo";
            return Result;
        }

        internal void SetLocalInfo(int index, string aValue)
        {
            uint Locale = Windows.GetThreadLocale();
            // Writes under the thread's locale ID with the same type mapping as the getter. The
            // return value of SetLocaleInfo is ignored, so a rejected value is not reported.
            Windows.SetLocaleInfo(Locale, LocaleInfoType(index), aValue);
        }

        public TLMDSysInfo(Component AOwner) :
            base(AOwner)
        {
            // Both owned objects are created here before any property can be read. GetEnvString
            // and ProcessorInfo assume they exist.
            FEnvironment = new TStringList();
            FCPUInfo = new TLMDCPUInfoObject(null);
        }

        public virtual void Dispose()
        {
            // The owned objects are freed before base.Dispose runs, and the flag is set last. A
            // second call finds Disposed_ true and does nothing.
            if (!Disposed_)
            {
                FCPUInfo.Free();
                FEnvironment.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }
        public TLMDPercent FreeSys()
        {
            // Returns 0 on NT-family systems. Otherwise the raw value is cast to byte before
            // TLMDPercent, keeping only the low 8 bits, so 300 would become 44.
            if (ZALNETORSysIn.LMDSIWindowsNT)
                return (TLMDPercent)0;
            else
                return (TLMDPercent)(byte)ZALNETORSysIn.LMDSIFreeSysRes();
        }

        public TLMDPercent FreeGDI()
        {
            // Same NT check and byte narrowing as FreeSys, applied to the GDI value that
            // FreeGdiRes formats.
            if (ZALNETORSysIn.LMDSIWindowsNT)
                return (TLMDPercent)0;
            else
                return (TLMDPercent)(byte)ZALNETORSysIn.LMDSIFreeGDIRes();
        }

        public TLMDPercent FreeUSR()
        {
            // Same pattern for the user-resource value behind FreeUsrRes.
            if (ZALNETORSysIn.LMDSIWindowsNT)
                return (TLMDPercent)0;
            else
                return (TLMDPercent)(byte)ZALNETORSysIn.LMDSIFreeUserRes();
        }

        [Browsable(false)]
        public string TempFileName => this.GetFileName();

        /// <summary>
        /// Fills a list that the caller supplies and owns. This component keeps no reference to it.
        /// </summary>
        public void GetDriveList(TStringList aList) => ZALNETORSysIn.LMDSIDriveList(aList);

        public TLMDDriveInfo GetDriveInfo(string aDrive) => ZALNETORSysIn.LMDSIDriveInfo(aDrive);

        public string GetDriveTypeString(uint aType) => ZALNETORSysIn.LMDSIDriveTypeStr(aType);

        public string GetEnvironmentValue(string aEnvironmentString)
        {
            var S = new StringBuilder(255);
            // Expands %NAME% references into a 255-character buffer, so longer expansions are
            // limited by that size.
            Windows.ExpandEnvironmentStrings(aEnvironmentString, S, 255);
            string result;
            var ret = S.ToString();
            // Returns the expansion only if it differs from the input. "%TEMP%" gives the expanded
            // path, while an undefined "%NOSUCHNAME%" stays unchanged and yields "". Plain text
            // with no references also yields "".
            if (ret != aEnvironmentString)
            {
                result = ret;
            }
            else
                result = "";

            return result;
        }

        public bool SetEnvironmentValue(string aEnvironmentString, [In] string aValue)
        {
            bool Unnamed;
            // Returns true only when SetEnvironmentVariable reports success. The variable is set
            // for the current process.
            if ((bool)Windows.SetEnvironmentVariable(ZALNETORProcs.int_Ref(aEnvironmentString), ZALNETORProcs.int_Ref(aValue)))
                Unnamed = true;
            else
                Unnamed = false;
            return Unnamed;
        }

        public void SetDesktopWallpaper([In] [TFileName] string aBitmapPath)
        {
            // The path is copied into unmanaged memory because SPI_SETDESKWALLPAPER takes a
            // pointer in pvParam. The copy is freed in finally, so it is released even if the call
            // throws.
            var P = Marshal.StringToHGlobalAuto(aBitmapPath);
            try
            {
                // The two flags save the wallpaper to the user profile and broadcast the change.
                Windows.SystemParametersInfo(Windows.SPI_SETDESKWALLPAPER, 0, P,
                  Windows.SPIF_UPDATEINIFILE + Windows.SPIF_SENDCHANGE);
            }
            finally
            {
                Marshal.FreeHGlobal(P);
            }
        }

        public TRect GetScreenRect()
        {
            // Always anchored at the origin and sized from Screen, for example (0, 0, 1920, 1080).
            var Unnamed = new TRect();
            Unnamed.Left = 0;
            Unnamed.Top = 0;
            Unnamed.Right = Borland.Vcl.Forms.Unit.Screen.Width;
            Unnamed.Bottom = Borland.Vcl.Forms.Unit.Screen.Height;
            return Unnamed;
        }

        public TRect GetWorkRect()
        {
            var Result = new TRect();
            // SPI_GETWORKAREA fills the rectangle with the primary monitor's area not covered by
            // taskbars, so it can be smaller than GetScreenRect.
            Windows.SystemParametersInfo(Windows.SPI_GETWORKAREA, 0, ref Result, 0);
            return Result;
        }

        [Browsable(false)]
        public string Username => GetInfoString(2);

        [Browsable(false)]
        public string UserCompany => GetInfoString(1);

        [TLMDAboutVar]
        public new string About
        {
            get
            {
                return base.About;
            }
            set
            {
                base.About = value;
            }
        }

        public bool stored_About()
        {
            // Storage of About is decided entirely by the base class.
            var Unnamed = base.stored_About();

            return Unnamed;
        }

        /// <summary>
        /// Returns the sorted Screen.Fonts list itself, not a snapshot. Assignments are discarded.
        /// </summary>
        public TStringList AllFonts
        {
            get
            {
                TStringList Result;
                Result = GetFonts();
                return Result;
            }
            set
            {
                DummyStrings(value);
            }
        }

        /// <summary>
        /// Returns false, marking the live font list as not to be stored with the component. Every
        /// other stored_ method except stored_About does the same for its property.
        /// </summary>
        public bool stored_AllFonts() => false;

        /// <summary>
        /// Returns the printer list owned by the global Printer object, sorted in place by
        /// GetPrinters.
        /// </summary>
        public TStringList AllPrinters
        {
            get
            {
                TStringList Result;
                Result = GetPrinters();
                return Result;
            }
            set
            {
                DummyStrings(value);
            }
        }

        public bool stored_AllPrinters() => false;

        /// <summary>
        /// String properties like this one map to fixed GetInfoString indexes, and their setters
        /// pass the same index to Dummy. Adding a property means adding a case there.
        /// </summary>
        public string CurrentUser
        {
            get
            {
                string Result;
                Result = GetInfoString(0);
                return Result;
            }
            set
            {
                Dummy(0, value);
            }
        }

        public bool stored_CurrentUser() => false;

        public string RegisteredCompany
        {
            get
            {
                string Result;
                Result = GetInfoString(1);
                return Result;
            }
            set
            {
                Dummy(1, value);
            }
        }

        public bool stored_RegisteredCompany() => false;

        public string RegisteredOwner
        {
            get
            {
                string Result;
                Result = GetInfoString(2);
                return Result;
            }
            set
            {
                Dummy(2, value);
            }
        }

        public bool stored_RegisteredOwner() => false;

        /// <summary>
        /// Comes from GetInfoLongInt index 7 and cannot be changed through this component.
        /// </summary>
        public int ScreenSaverDelay
        {
            get
            {
                int Result;
                Result = GetInfoLongInt(7);
                return Result;
            }
            set
            {
                DummyInt(7, value);
            }
        }

        public bool stored_ScreenSaverDelay() => false;

        public string VersionWIN
        {
            get
            {
                string Result;
                Result = GetInfoString(3);
                return Result;
            }
            set
            {
                Dummy(3, value);
            }
        }

        public bool stored_VersionWIN() => false;

        public string WinPath
        {
            get
            {
                string Result;
                Result = GetInfoString(4);
                return Result;
            }
            set
            {
                Dummy(4, value);
            }
        }

        public bool stored_WinPath() => false;

        public string WinSysPath
        {
            get
            {
                string Result;
                Result = GetInfoString(5);
                return Result;
            }
            set
            {
                Dummy(5, value);
            }
        }

        public bool stored_WinSysPath() => false;

        /// <summary>
        /// Each read refills the shared FEnvironment list and returns it, and assigning a list does
        /// nothing.
        /// </summary>
        public TStringList Environment
        {
            get
            {
                TStringList Result;
                Result = GetEnvString();
                return Result;
            }
            set
            {
                DummyStrings(value);
            }
        }

        public bool stored_Environment() => false;

        /// <summary>
        /// Reads as text such as "42 %", and as "0 %" on NT-family systems.
        /// </summary>
        public string FreeGdiRes
        {
            get
            {
                string Result;
                Result = GetInfoString(6);
                return Result;
            }
            set
            {
                Dummy(6, value);
            }
        }

        public bool stored_FreeGdiRes() => false;

        public string FreeUsrRes
        {
            get
            {
                string Result;
                Result = GetInfoString(7);
                return Result;
            }
            set
            {
                Dummy(7, value);
            }
        }

        public bool stored_FreeUsrRes() => false;

        public string FreeSysRes
        {
            get
            {
                string Result;
                Result = GetInfoString(8);
                return Result;
            }
            set
            {
                Dummy(8, value);
            }
        }

        public bool stored_FreeSysRes() => false;

        /// <summary>
        /// Index 0 of GetInfoLongInt, the only index below 7 that has a case there.
        /// </summary>
        public int BuildNumber
        {
            get
            {
                int Result;
                Result = GetInfoLongInt(0);
                return Result;
            }
            set
            {
                DummyInt(0, value);
            }
        }

        public bool stored_BuildNumber() => false;

        /// <summary>
        /// Every Mem* property goes through GetInfoLongLongInt, so each raw value is divided by
        /// 1024 with the remainder dropped.
        /// </summary>
        public long MemPhysTotal
        {
            get
            {
                long Result;
                Result = GetInfoLongLongInt(1);
                return Result;
            }
            set
            {
                DummyInt64(1, value);
            }
        }
        public bool stored_MemPhysTotal() => false;

        public long MemPhysFree
        {
            get
            {
                long Result;
                Result = GetInfoLongLongInt(2);
                return Result;
            }
            set
            {
                DummyInt64(2, value);
            }
        }
        public bool stored_MemPhysFree() => false;

        public long MemVirtTotal
        {
            get
            {
                long Result;
                Result = GetInfoLongLongInt(3);
                return Result;
            }
            set
            {
                DummyInt64(3, value);
            }
        }
        public bool stored_MemVirtTotal() => false;

        public long MemVirtFree
        {
            get
            {
                long Result;
                Result = GetInfoLongLongInt(4);
                return Result;
            }
            set
            {
                DummyInt64(4, value);
            }
        }
        public bool stored_MemVirtFree() => false;

        /// <summary>
        /// Uses index 7, not the next free number, and the paging properties below use 5 and 6. The
        /// index order does not follow the declaration order.
        /// </summary>
        public long MemVirtExtended
        {
            get
            {
                long Result;
                Result = GetInfoLongLongInt(7);
                return Result;
            }
            set
            {
                DummyInt64(7, value);
            }
        }
        public bool stored_MemVirtExtended() => false;

        public long MemPageTotal
        {
            get
            {
                long Result;
                Result = GetInfoLongLongInt(5);
                return Result;
            }
            set
            {
                DummyInt64(5, value);
            }
        }
        public bool stored_MemPageTotal() => false;

        public long MemPageFree
        {
            get
            {
                long Result;
                Result = GetInfoLongLongInt(6);
                return Result;
            }
            set
            {
                DummyInt64(6, value);
            }
        }
        public bool stored_MemPageFree() => false;

        /// <summary>
        /// Text such as "63 %", built by GetInfoString index 9 with no NT guard.
        /// </summary>
        public string MemoryLoaded
        {
            get
            {
                string Result;
                Result = GetInfoString(9);
                return Result;
            }
            set
            {
                Dummy(9, value);
            }
        }
        public bool stored_MemoryLoaded() => false;

        public string Platform
        {
            get
            {
                string Result;
                Result = GetInfoString(10);
                return Result;
            }
            set
            {
                Dummy(10, value);
            }
        }
        public bool stored_Platform() => false;

        public string TempPath
        {
            get
            {
                string Result;
                Result = GetInfoString(11);
                return Result;
            }
            set
            {
                Dummy(11, value);
            }
        }

        public bool stored_TempPath() => false;

        public string Computername
        {
            get
            {
                string Result;
                Result = GetInfoString(12);
                return Result;
            }
            set
            {
                Dummy(12, value);
            }
        }

        public bool stored_Computername() => false;

        /// <summary>
        /// The count fits in a byte, as returned by LMDSIProcessorCount.
        /// </summary>
        public byte ProcessorNumber
        {
            get
            {
                byte Result;
                Result = GetProcessorNumber();
                return Result;
            }
            set
            {
                DummyByte(value);
            }
        }

        public bool stored_ProcessorNumber() => false;

        public string ProcessorType
        {
            get
            {
                string Result;
                Result = GetInfoString(13);
                return Result;
            }
            set
            {
                Dummy(13, value);
            }
        }

        public bool stored_ProcessorType() => false;

        /// <summary>
        /// Visible in the designer but read-only. It returns the FCPUInfo instance that Dispose
        /// frees, so callers must not free it or use it after disposal.
        /// </summary>
        [Browsable(true)]
        public TLMDCPUInfoObject ProcessorInfo
        {
            get
            {
                TLMDCPUInfoObject Result;
                Result = FCPUInfo;
                return Result;
            }
        }

        /// <summary>
        /// The byte value from LMDSIColorDepth is returned unchanged.
        /// </summary>
        public byte ColorDepth
        {
            get
            {
                byte Result;
                Result = GetColorDepth();
                return Result;
            }
            set
            {
                DummyByte(value);
            }
        }

        public bool stored_ColorDepth() => false;

        /// <summary>
        /// VerLanguageName turns DefaultLanguageID into a display name, limited to 255 characters.
        /// </summary>
        public string DefaultLanguageString
        {
            get
            {
                string Result;
                Result = GetInfoString(14);
                return Result;
            }
            set
            {
                Dummy(14, value);
            }
        }

        public bool stored_DefaultLanguageString() => false;

        public string TimeZone
        {
            get
            {
                string Result;
                Result = GetInfoString(15);
                return Result;
            }
            set
            {
                Dummy(15, value);
            }
        }
        public bool stored_TimeZone() => false;

        /// <summary>
        /// The integer comes from LMDSIGetTimeZoneBias through GetInfoLongInt index 9.
        /// </summary>
        public int TimeZoneDiff
        {
            get
            {
                int Result;
                Result = GetInfoLongInt(9);
                return Result;
            }
            set
            {
                DummyInt(9, value);
            }
        }

        public bool stored_TimeZoneDiff() => false;

        /// <summary>
        /// True when LMDSIWindowsExtension is set. FontSmoothing and DragFullWindows report false
        /// and ignore writes whenever this is false.
        /// </summary>
        public bool PlusAvailable
        {
            get
            {
                bool Result;
                Result = GetInfoBool(9);
                return Result;
            }
            set
            {
                DummyBool(9, value);
            }
        }

        public bool stored_PlusAvailable() => false;

        /// <summary>
        /// Taken from Screen.Width, the same value GetScreenRect uses for its right edge.
        /// </summary>
        public int ScreenWidth
        {
            get
            {
                int Result;
                Result = GetInfoLongInt(10);
                return Result;
            }
            set
            {
                DummyInt(10, value);
            }
        }
        public bool stored_ScreenWidth() => false;

        public int ScreenHeight
        {
            get
            {
                int Result;
                Result = GetInfoLongInt(11);
                return Result;
            }
            set
            {
                DummyInt(11, value);
            }
        }
        public bool stored_ScreenHeight() => false;

        /// <summary>
        /// Taken from Screen.PixelsPerInch through GetInfoLongInt index 12.
        /// </summary>
        public int ScreenPPi
        {
            get
            {
                int Result;
                Result = GetInfoLongInt(12);
                return Result;
            }
            set
            {
                DummyInt(12, value);
            }
        }

        public bool stored_ScreenPPi() => false;

        /// <summary>
        /// The Locale* properties use consecutive indexes 0 to 27 into LocaleInfoTypes, and unlike
        /// most properties here they have real setters. Inserting or reordering a table entry
        /// shifts the meaning of every property after it.
        /// </summary>
        public string LocaleCalendarType
        {
            get
            {
                string Result;
                Result = GetLocalInfo(0);
                return Result;
            }
            set
            {
                SetLocalInfo(0, value);
            }
        }

        public bool stored_LocaleCalendarType() => false;

        public string LocaleCurrencyDigits
        {
            get
            {
                string Result;
                Result = GetLocalInfo(1);
                return Result;
            }
            set
            {
                SetLocalInfo(1, value);
            }
        }

        public bool stored_LocaleCurrencyDigits() => false;

        public string LocaleICurrency
        {
            get
            {
                string Result;
                Result = GetLocalInfo(2);
                return Result;
            }
            set
            {
                SetLocalInfo(2, value);
            }
        }

        public bool stored_LocaleICurrency() => false;

        public string LocaleDigits
        {
            get
            {
                string Result;
                Result = GetLocalInfo(3);
                return Result;
            }
            set
            {
                SetLocalInfo(3, value);
            }
        }

        public bool stored_LocaleDigits() => false;

        public string LocaleFirstDayOfWeek
        {
            get
            {
                string Result;
                Result = GetLocalInfo(4);
                return Result;
            }
            set
            {
                SetLocalInfo(4, value);
            }
        }

        public bool stored_LocaleFirstDayOfWeek() => false;

        public string LocaleFirstWeekOfYear
        {
            get
            {
                string Result;
                Result = GetLocalInfo(5);
                return Result;
            }
            set
            {
                SetLocalInfo(5, value);
            }
        }

        public bool stored_LocaleFirstWeekOfYear() => false;

        public string LocaleZero
        {
            get
            {
                string Result;
                Result = GetLocalInfo(6);
                return Result;
            }
            set
            {
                SetLocalInfo(6, value);
            }
        }

        public bool stored_LocaleZero() => false;

        public string LocaleMeasureSystem
        {
            get
            {
                string Result;
                Result = GetLocalInfo(7);
                return Result;
            }
            set
            {
                SetLocalInfo(7, value);
            }
        }

        public bool stored_LocaleMeasureSystem() => false;

        public string LocaleNegativeCurrencyFormat
        {
            get
            {
                string Result;
                Result = GetLocalInfo(8);
                return Result;
            }
            set
            {
                SetLocalInfo(8, value);
            }
        }

        public bool stored_LocaleNegativeCurrencyFormat() => false;

        public string LocaleNegativeNumberFormat
        {
            get
            {
                string Result;
                Result = GetLocalInfo(9);
                return Result;
            }
            set
            {
                SetLocalInfo(9, value);
            }
        }

        public bool stored_LocaleNegativeNumberFormat() => false;

        /// <summary>
        /// Index 10. The getter and setter must keep passing the same index so a value written can
        /// be read back.
        /// </summary>
        public string LocaleTime
        {
            get
            {
                string Result;
                Result = GetLocalInfo(10);
                return Result;
            }
            set
            {
                SetLocalInfo(10, value);
            }
        }

        public bool stored_LocaleTime() => false;

        public string LocaleMorningSymbol
        {
            get
            {
                string Result;
                Result = GetLocalInfo(11);
                return Result;
            }
            set
            {
                SetLocalInfo(11, value);
            }
        }

        public bool stored_LocaleMorningSymbol() => false;

        public string LocaleAfternoonSymbol
        {
            get
            {
                string Result;
                Result = GetLocalInfo(12);
                return Result;
            }
            set
            {
                SetLocalInfo(12, value);
            }
        }

        public bool stored_LocaleAfternoonSymbol() => false;

        public string LocaleCurrencySymbol
        {
            get
            {
                string Result;
                Result = GetLocalInfo(13);
                return Result;
            }
            set
            {
                SetLocalInfo(13, value);
            }
        }

        public bool stored_LocaleCurrencySymbol() => false;

        public string LocaleDateSeparator
        {
            get
            {
                string Result;
                Result = GetLocalInfo(14);
                return Result;
            }
            set
            {
                SetLocalInfo(14, value);
            }
        }

        public bool stored_LocaleDateSeparator() => false;

        public string LocaleDecimalSeparator
        {
            get
            {
                string Result;
                Result = GetLocalInfo(15);
                return Result;
            }
            set
            {
                SetLocalInfo(15, value);
            }
        }

        public bool stored_LocaleDecimalSeparator() => false;

        public string LocaleNumericGrouping
        {
            get
            {
                string Result;
                Result = GetLocalInfo(16);
                return Result;
            }
            set
            {
                SetLocalInfo(16, value);
            }
        }

        public bool stored_LocaleNumericGrouping() => false;

        public string LocaleListSeparator
        {
            get
            {
                string Result;
                Result = GetLocalInfo(17);
                return Result;
            }
            set
            {
                SetLocalInfo(17, value);
            }
        }

        public bool stored_LocaleListSeparator() => false;

        /// <summary>
        /// Index 18. The value is read from and written to the current thread's locale, not a
        /// separate saved copy.
        /// </summary>
        public string LocaleLongDateFormat
        {
            get
            {
                string Result;
                Result = GetLocalInfo(18);
                return Result;
            }
            set
            {
                SetLocalInfo(18, value);
            }
        }

        public bool stored_LocaleLongDateFormat() => false;

        public string LocaleMonthDecimalSeparator
        {
            get
            {
                string Result;
                Result = GetLocalInfo(19);
                return Result;
            }
            set
            {
                SetLocalInfo(19, value);
            }
        }

        public bool stored_LocaleMonthDecimalSeparator() => false;

        public string LocaleCurrencyGrouping
        {
            get
            {
                string Result;
                Result = GetLocalInfo(20);
                return Result;
            }
            set
            {
                SetLocalInfo(20, value);
            }
        }

        public bool stored_LocaleCurrencyGrouping() => false;

        public string LocaleThousandSeparator
        {
            get
            {
                string Result;
                Result = GetLocalInfo(21);
                return Result;
            }
            set
            {
                SetLocalInfo(21, value);
            }
        }

        public bool stored_LocaleThousandSeparator() => false;

        public string LocaleNegativeSign
        {
            get
            {
                string Result;
                Result = GetLocalInfo(22);
                return Result;
            }
            set
            {
                SetLocalInfo(22, value);
            }
        }

        public bool stored_LocaleNegativeSign() => false;

        public string LocalePositiveSign
        {
            get
            {
                string Result;
                Result = GetLocalInfo(23);
                return Result;
            }
            set
            {
                SetLocalInfo(23, value);
            }
        }

        public bool stored_LocalePositiveSign() => false;

        public string LocaleShortDateFormat
        {
            get
            {
                string Result;
                Result = GetLocalInfo(24);
                return Result;
            }
            set
            {
                SetLocalInfo(24, value);
            }
        }

        public bool stored_LocaleShortDateFormat() => false;

        public string LocaleThousand
        {
            get
            {
                string Result;
                Result = GetLocalInfo(25);
                return Result;
            }
            set
            {
                SetLocalInfo(25, value);
            }
        }

        public bool stored_LocaleThousand() => false;

        public string LocaleTimeSeparator
        {
            get
            {
                string Result;
                Result = GetLocalInfo(26);
                return Result;
            }
            set
            {
                SetLocalInfo(26, value);
            }
        }

        public bool stored_LocaleTimeSeparator() => false;

        /// <summary>
        /// Index 27, the last valid entry in LocaleInfoTypes. An index of 28 or more would map to
        /// 0.
        /// </summary>
        public string LocaleShortTimeFormat
        {
            get
            {
                string Result;
                Result = GetLocalInfo(27);
                return Result;
            }
            set
            {
                SetLocalInfo(27, value);
            }
        }

        public bool stored_LocaleShortTimeFormat() => false;

        /// <summary>
        /// The setter goes through SetLockKey with the current NumLock state, so assigning the
        /// value it already has sends no key events.
        /// </summary>
        public bool NumLockState
        {
            get
            {
                bool Result;
                Result = GetInfoBool(0);
                return Result;
            }
            set
            {
                SetInfoBool(0, value);
            }
        }
        public bool stored_NumLockState() => false;

        /// <summary>
        /// The setter goes through SetLockKey with the current CapsLock state, so assigning the
        /// value it already has changes nothing.
        /// </summary>
        public bool CapsLockState
        {
            get
            {
                bool Result;
                Result = GetInfoBool(1);
                return Result;
            }
            set
            {
                SetInfoBool(1, value);
            }
        }
        public bool stored_CapsLockState() => false;

        /// <summary>
        /// Assigning the current value changes nothing, and a different value toggles the lock
        /// once.
        /// </summary>
        public bool ScrollLockState
        {
            get
            {
                bool Result;
                Result = GetInfoBool(2);
                return Result;
            }
            set
            {
                SetInfoBool(2, value);
            }
        }

        public bool stored_ScrollLockState() => false;

        /// <summary>
        /// Read-only with no setter. This is the numeric ID that DefaultLanguageString turns into a
        /// name.
        /// </summary>
        public int DefaultLanguageID
        {
            get
            {
                int Result;

                Result = GetInfoLongInt(8);

                return Result;
            }
        }

        public bool stored_DefaultLanguageID() => false;

        /// <summary>
        /// The setter writes through SystemParametersInfo only when the new value differs from this
        /// getter's result.
        /// </summary>
        public int KeyboardDelay
        {
            get
            {
                int Result;
                Result = GetKeyboardDelay();
                return Result;
            }
            set
            {
                SetKeyboardDelay(value);
            }
        }
        public bool stored_KeyboardDelay() => false;

        /// <summary>
        /// The setter compares with this getter and writes only on a change, with
        /// update-and-broadcast.
        /// </summary>
        public int KeyboardSpeed
        {
            get
            {
                int Result;
                Result = GetKeyboardSpeed();
                return Result;
            }
            set
            {
                SetKeyboardSpeed(value);
            }
        }

        public bool stored_KeyboardSpeed() => false;

        /// <summary>
        /// SetInfoBool reads this getter before writing, so each assignment costs one query, and a
        /// write only when the value changes.
        /// </summary>
        public bool WindowAnimation
        {
            get
            {
                bool Result;
                Result = GetInfoBool(3);
                return Result;
            }
            set
            {
                SetInfoBool(3, value);
            }
        }
        public bool stored_WindowAnimation() => false;

        /// <summary>
        /// The setter skips the SPI_SETBEEP call when the value is unchanged.
        /// </summary>
        public bool WarningBeep
        {
            get
            {
                bool Result;
                Result = GetInfoBool(4);
                return Result;
            }
            set
            {
                SetInfoBool(4, value);
            }
        }
        public bool stored_WarningBeep() => false;

        public bool ScreenSaveActive
        {
            get
            {
                bool Result;
                Result = GetInfoBool(5);
                return Result;
            }
            set
            {
                SetInfoBool(5, value);
            }
        }
        public bool stored_ScreenSaveActive() => false;

        /// <summary>
        /// Reads false and ignores writes unless PlusAvailable is true.
        /// </summary>
        public bool FontSmoothing
        {
            get
            {
                bool Result;
                Result = GetInfoBool(6);
                return Result;
            }
            set
            {
                SetInfoBool(6, value);
            }
        }
        public bool stored_FontSmoothing() => false;

        /// <summary>
        /// Gated by the same extension check as FontSmoothing.
        /// </summary>
        public bool DragFullWindows
        {
            get
            {
                bool Result;
                Result = GetInfoBool(7);
                return Result;
            }
            set
            {
                SetInfoBool(7, value);
            }
        }
        public bool stored_DragFullWindows() => false;

        /// <summary>
        /// Only queried and written on NT-family systems. On other systems it reads false and
        /// writes are skipped.
        /// </summary>
        public bool SnapToDefaultButton
        {
            get
            {
                bool Result;
                Result = GetInfoBool(8);
                return Result;
            }
            set
            {
                SetInfoBool(8, value);
            }
        }

        public bool stored_SnapToDefaultButton() => false;

        /// <summary>
        /// Shared reader for on/off SPI settings. It passes 0 as uiParam and a LongBool by
        /// reference for Windows to fill. GetInfoBool casts the result to bool.
        /// </summary>
        private static LongBool SystemParameterFlag(uint uiAction)
        {
            // Result starts as false and is overwritten by the SystemParametersInfo call.
            LongBool Result = default;
            Windows.SystemParametersInfo(uiAction, 0, ref Result, 0);

            return Result;
        }
    }
}
