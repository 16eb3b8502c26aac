/*
 * Wraps Windows shell and security calls for the components: mapping the library's folder
 * enumerations to shell folder IDs through the SYSFOLDERS table, resolving folder paths and PIDLs,
 * reading file icons and sizes, showing the browse-for-folder dialog, checking and requesting
 * elevation, and changing the window message filter. The static constructor fills SYSFOLDERS,
 * registers Finalization, then calls nw, which loads user32 and records whether it exports
 * ChangeWindowMessageFilter. ZALNETORChangeWindowMessageFilter acts only while that flag and the
 * Vista-or-later check are both true. Finalization calls UnLoad, which clears the flag before
 * freeing the library.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.ActiveX;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Messages;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.ShlObj;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORFiles;
using ZALNETOR.Vcl.ZALNETORStrings;
namespace ZALNETOR.Vcl.ZALNETORShUtils
{
  public class Unit
  {
    public const byte NIIF_NONE = (byte) 0;
    public const byte NIIF_INFO = (byte) 1;
    public const byte NIIF_WARNING = (byte) 2;
    public const byte NIIF_ERROR = (byte) 3;
    public const byte NIF_INFO = (byte) 16;
    public const ushort NIN_BALLOONSHOW = (ushort) 1026;
    public const ushort NIN_BALLOONHIDE = (ushort) 1027;
    public const ushort NIN_BALLOONTIMEOUT = (ushort) 1028;
    public const ushort NIN_BALLOONUSERCLICK = (ushort) 1029;
    public const ushort WM_SYSTEM_TRAY_MESSAGE = (ushort) 1025;
    /// <summary>
    /// Set by Load and cleared by UnLoad. It gates every call to the imported
    /// ChangeWindowMessageFilter.
    /// </summary>
    internal static bool ChangeWindowMessageFilterAvail;
    internal static int LUser32Handle;
    /// <summary>
    /// Indexed by the ordinal of TLMDSystemFolder or TLMDRootFolder. Its 46 entries make 0 to 45
    /// the only valid indexes.
    /// </summary>
    internal static int[] SYSFOLDERS;

    [DllImport("shell32.dll", EntryPoint = "Shell_NotifyIcon", CharSet = CharSet.Auto, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern LongBool ZALNETORShell_NotifyIcon(uint dwMessage, [In] ref TNotifyIconData2K lpData);

    [DllImport("advapi32.dll", EntryPoint = "OpenProcessToken", CharSet = CharSet.Ansi, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern LongBool OpenProcessToken(int ProcessHandle, uint DesiredAccess, ref int TokenHandle);

    [DllImport("advapi32.dll", EntryPoint = "GetTokenInformation", CharSet = CharSet.Ansi, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern LongBool GetTokenInformation(int TokenHandle, TTokenInformationClass TokenInformationClass, IntPtr TokenInformation, uint TokenInformationLength, ref uint ReturnLength);

    [DllImport("user32.dll", EntryPoint = "ChangeWindowMessageFilter", SetLastError = true)]
    internal static extern bool ChangeWindowMessageFilter(uint msg, uint dwFlag);

    static Unit()
    {
      // The entries are not in ascending order, so an enum ordinal is not itself a shell folder ID
      // and every lookup must go through this table.
      int[] folders = new int[46];
      folders[0] = 0;
      folders[1] = 17;
      folders[2] = 2;
      folders[3] = 3;
      folders[4] = 4;
      folders[5] = 5;
      folders[6] = 6;
      folders[7] = 7;
      folders[8] = 8;
      folders[9] = 9;
      folders[10] = 10;
      folders[11] = 11;
      folders[12] = 16;
      folders[13] = 18;
      folders[14] = 19;
      folders[15] = 1;
      folders[16] = 20;
      folders[17] = 21;
      folders[18] = 22;
      folders[19] = 23;
      folders[20] = 24;
      folders[21] = 25;
      folders[22] = 26;
      folders[23] = 27;
      folders[24] = 29;
      folders[25] = 30;
      folders[26] = 31;
      folders[27] = 32;
      folders[28] = 33;
      folders[29] = 34;
      folders[30] = 14;
      folders[31] = 55;
      folders[32] = 39;
      folders[33] = 54;
      folders[34] = 13;
      folders[35] = 53;
      folders[36] = 12;
      folders[37] = 48;
      folders[38] = 47;
      folders[39] = 59;
      folders[40] = 40;
      folders[41] = 62;
      folders[42] = 38;
      folders[43] = 43;
      folders[44] = 36;
      folders[45] = 37;
      Unit.SYSFOLDERS = folders;
      // The table is filled before nw runs, so both are ready before any other static member can
      // be used.
      Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Unit.Finalization));
      Unit.nw();
    }

    /// <summary>
    /// Returns the file system path of a special folder; virtual folders with no path give an empty
    /// string.
    /// </summary>
    public static string ZALNETORGetSpecialFolderPath([In] TLMDSystemFolder Folder)
    {
      IntPtr pidl = IntPtr.Zero;
      // 260 characters is the buffer size handed to SHGetPathFromIDList.
      IntPtr pathBuffer = Marshal.AllocHGlobal(260 * Marshal.SystemDefaultCharSize);
      // The leading zero terminator makes the buffer read as an empty string whenever the folder
      // location or the path lookup fails.
      Marshal.WriteInt16(pathBuffer, (short) 0);
      IMalloc pmalloc = (IMalloc) null;
      // The && chain short-circuits: the path is copied only if the location succeeded, and the
      // shell allocator is fetched to free pidl only if both earlier calls succeeded.
      if (Borland.Vcl.Windows.Unit.Succeeded(Borland.Vcl.ShlObj.Unit.SHGetSpecialFolderLocation(0U, Unit.SYSFOLDERS[(int) Folder], ref pidl)) != (LongBool) 0 && Borland.Vcl.ShlObj.Unit.SHGetPathFromIDList(pidl, pathBuffer) != (LongBool) 0 && Borland.Vcl.Windows.Unit.Succeeded(Borland.Vcl.ShlObj.Unit.SHGetMalloc(ref pmalloc)) != (LongBool) 0)
      {
        pmalloc.Free(pidl);
        pmalloc = (IMalloc) null;
      }
      // The managed string is read before FreeHGlobal below releases the buffer it comes from.
      string stringAuto = Marshal.PtrToStringAuto(pathBuffer);
      Marshal.FreeHGlobal(pathBuffer);
      return stringAuto;
    }

    public static IntPtr ZALNETORGetRootFolderID([TLMDRoot] string aValue)
    {
      // A name containing ':' or '\' is treated as a path and gets -1. Any other name is parsed as
      // a TLMDRootFolder member, and Delphi's GetEnumValue returns -1 for unknown names. For
      // example, "C:\Temp" returns IntPtr.Zero.
      int index = Borland.Delphi.System.Unit.Pos(":", aValue) <= 0 && Borland.Delphi.System.Unit.Pos("\\", aValue) <= 0 ? Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof (TLMDRootFolder), aValue) : -1;
      IntPtr pidl = IntPtr.Zero;
      if (index >= 0)
        Borland.Vcl.ShlObj.Unit.SHGetSpecialFolderLocation(0U, Unit.SYSFOLDERS[index], ref pidl);
      return pidl;
    }

    public static IntPtr ZALNETORGetRootFolderID(TLMDSystemFolder aValue)
    {
      int index = (int) aValue;
      IntPtr pidl = IntPtr.Zero;
      // This guard matches the 46-entry SYSFOLDERS table, so out-of-range ordinals return
      // IntPtr.Zero instead of indexing past the array.
      if (index >= 0 && index <= 45)
        Borland.Vcl.ShlObj.Unit.SHGetSpecialFolderLocation(0U, Unit.SYSFOLDERS[index], ref pidl);
      return pidl;
    }

    public static uint LMDSHGetFileInfo([In] string pszPath, uint dwFileAttributes, out _SHFILEINFO psfi, uint uFlags)
    {
      // The structure size is taken from Marshal.SizeOf, so it matches the marshalled layout of
      // _SHFILEINFO.
      return Borland.Vcl.ShellAPI.Unit.SHGetFileInfo(pszPath, dwFileAttributes, out psfi, (uint) Marshal.SizeOf(typeof (_SHFILEINFO)), uFlags);
    }

    public static uint LMDSHGetFileInfo(IntPtr aPIDL, uint dwFileAttributes, out _SHFILEINFO psfi, uint uFlags)
    {
      // Bit value 8 is forced onto the caller's flags, and the combined flags are also stored in
      // psfi.dwAttributes before the call.
      uFlags = uFlags | 8U;
      psfi.dwAttributes = uFlags;
      return Borland.Vcl.ShellAPI.Unit.SHGetFileInfo(aPIDL, dwFileAttributes, out psfi, (uint) Marshal.SizeOf(typeof (_SHFILEINFO)), uFlags);
    }

    public static uint ZALNETORExtractIconEx([In] string lpszFile, int nIconIndex, [Borland.Vcl.Windows.HICON] ref uint phiconLarge, [Borland.Vcl.Windows.HICON] ref uint phiconSmall)
    {
      // One-element arrays request at most one large and one small icon. They start at zero, so an
      // icon that is not extracted comes back as a zero handle.
      uint[] largeIcons = new uint[1];
      uint[] smallIcons = new uint[1];
      uint count = Borland.Vcl.ShellAPI.Unit.ExtractIconEx(lpszFile, nIconIndex, largeIcons, smallIcons, 1U);
      phiconLarge = largeIcons[0];
      phiconSmall = smallIcons[0];
      return count;
    }

    public static int ZALNETORGetIconCount([In] string lpszFile)
    {
      // An index of -1 with no buffers makes ExtractIconEx return the total icon count of the file
      // instead of extracting any icons.
      return (int) Borland.Vcl.ShellAPI.Unit.ExtractIconEx(lpszFile, -1, IntPtr.Zero, IntPtr.Zero, 0U);
    }

    public static long ZALNETORGetFileSize([In] [TLMDString] string FileName)
    {
      // The stream is opened only to read Size and then freed. A failure to open the file surfaces
      // as an exception to the caller.
      TStream tstream = (TStream) new TFileStream(FileName, (ushort) 32);
      long size = tstream.Size;
      tstream.Free();
      return size;
    }

    internal static int _BrowseCallbackProc([Borland.Vcl.Windows.HWND] uint hwnd, uint uMsg, int lParam, int lpData)
    {
      // Reacts only to message 1 from the dialog and returns 0 for every message. lpData is the
      // lParam value stored in the browse info by ZALNETORBrowseForFolderEx.
      if ((int) uMsg == 1)
        Borland.Vcl.Windows.Unit.SendMessage(hwnd, 1127U, 1, lpData);
      return 0;
    }

    public static bool ZALNETORBrowseForFolder(int Handle, string Caption, ref string strFolder)
    {
      // Passes no added or removed flags, so the default flag set applies unchanged.
      return Unit.ZALNETORBrowseForFolderEx(Handle, Caption, 0U, 0U, ref strFolder);
    }

    public static bool ZALNETORBrowseForFolderEx(int Handle, string Caption, uint AddFlags, uint RemoveFlags, ref string strFolder)
    {
      bool result = false;
      _browseinfo lpbi = new _browseinfo();
      IntPtr pidlRoot = IntPtr.Zero;
      Borland.Vcl.ShlObj.Unit.SHGetSpecialFolderLocation((uint) Handle, 17, ref pidlRoot);
      lpbi.hwndOwner = Borland.Vcl.Windows.Unit.GetActiveWindow();
      lpbi.pidlRoot = pidlRoot;
      Borland.Vcl.ShlObj.Unit.SHGetSpecialFolderLocation(lpbi.hwndOwner, 17, ref pidlRoot);
      lpbi.ulFlags = 208U;
      // The display-name buffer has to stay allocated until SHBrowseForFolder returns. It is freed
      // at the end of the method.
      lpbi.pszDisplayName = Marshal.AllocHGlobal(260 * Marshal.SystemDefaultCharSize);
      lpbi.lpszTitle = Caption;
      lpbi.lpfn = new BFFCALLBACK(Unit._BrowseCallbackProc);
      lpbi.lParam = 0;
      // Added flags are applied before removed ones, so a bit present in both AddFlags and
      // RemoveFlags ends up cleared.
      lpbi.ulFlags = lpbi.ulFlags | AddFlags;
      lpbi.ulFlags = lpbi.ulFlags & ~RemoveFlags;
      IntPtr pidl = Borland.Vcl.ShlObj.Unit.SHBrowseForFolder(ref lpbi);
      IntPtr pathBuffer = Marshal.AllocHGlobal(260 * Marshal.SystemDefaultCharSize);
      // On cancel (pidl is zero) or a failed path lookup, strFolder keeps the caller's value and
      // the method returns false.
      if (!(pidl == IntPtr.Zero) && Borland.Vcl.ShlObj.Unit.SHGetPathFromIDList(pidl, pathBuffer) != (LongBool) 0)
      {
        strFolder = Marshal.PtrToStringAuto(pathBuffer);
        result = true;
      }
      Marshal.FreeHGlobal(pathBuffer);
      Marshal.FreeHGlobal(lpbi.pszDisplayName);
      return result;
    }

    public static int ZALNETORGetRootFolderIndex([In] string AName)
    {
      // A name counts as a root folder only if it has no ':' and starts with "sf". For example,
      // "C:\x" and "Desktop" both give -1.
      return Borland.Delphi.System.Unit.Pos(":", AName) != 0 || !ZALNETORStrings.Unit.ZALNETORStrStartsWith(AName, "sf", 1) ? -1 : Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof (TLMDRootFolder), AName);
    }

    public static bool ZALNETORIsElevated()
    {
      int TokenHandle = 0;
      // Before Vista there is no elevation, so the method returns false without opening a token.
      if (!ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
        return false;
      if (Unit.OpenProcessToken(Borland.Vcl.Windows.Unit.GetCurrentProcess(), 8U, ref TokenHandle) == (LongBool) 0)
        return false;
      IntPtr buffer = Marshal.AllocHGlobal(4);
      uint ReturnLength = 0;
      if (Unit.GetTokenInformation(TokenHandle, TTokenInformationClass.TokenElevationType, buffer, 4U, ref ReturnLength) == (LongBool) 0)
        return false;
      // Anything other than exactly 4 bytes of token data is treated as not elevated.
      if ((int) ReturnLength != 4)
        return false;
      uint elevationType = (uint) Marshal.ReadInt32(buffer);
      Marshal.FreeHGlobal(buffer);
      // Only the value 2 counts as elevated.
      bool result = (int) elevationType == 2;
      Borland.Vcl.Windows.Unit.CloseHandle(TokenHandle);
      return result;
    }

    public static bool ZALNETORRunElevated([Borland.Vcl.Windows.HWND] uint AWindow, [In] [TLMDString] string APath, [In] [TLMDString] string AParams, [In] [TLMDString] string AWorkDir)
    {
      _SHELLEXECUTEINFOW pExecInfo = new _SHELLEXECUTEINFOW();
      pExecInfo.cbSize = (uint) Marshal.SizeOf(typeof (_SHELLEXECUTEINFOW));
      pExecInfo.fMask = 0U;
      pExecInfo.Wnd = AWindow;
      // The "runas" verb asks the shell to start the program elevated. With fMask 0 no process
      // handle is requested, so the result only reports whether ShellExecuteExW succeeded.
      pExecInfo.lpVerb = "runas";
      pExecInfo.lpFile = APath;
      pExecInfo.lpParameters = AParams;
      pExecInfo.lpDirectory = AWorkDir;
      pExecInfo.nShow = 1;
      return Borland.Vcl.ShellAPI.Unit.ShellExecuteExW(ref pExecInfo) != (LongBool) 0;
    }

    public static bool ZALNETORChangeWindowMessageFilter(ushort AMessage, bool AAddMessage)
    {
      bool changed = false;
      if (ZALNETORSysIn.Unit.LMDSIWindowsVistaUp && Unit.ChangeWindowMessageFilterAvail)
        changed = AAddMessage ? Unit.ChangeWindowMessageFilter((uint) AMessage, 1U) : Unit.ChangeWindowMessageFilter((uint) AMessage, 2U);
      return changed;
    }

    internal static void Load()
    {
      Unit.LUser32Handle = Borland.Vcl.Windows.Unit.LoadLibrary("user32.dll");
      // The availability flag comes from the export lookup, so systems without
      // ChangeWindowMessageFilter never reach the import.
      Unit.ChangeWindowMessageFilterAvail = Borland.Vcl.Windows.Unit.GetProcAddress(Unit.LUser32Handle, "ChangeWindowMessageFilter") != IntPtr.Zero;
    }

    internal static void UnLoad()
    {
      // The flag is cleared before the library is freed, so later filter calls are skipped.
      Unit.ChangeWindowMessageFilterAvail = false;
      Borland.Vcl.Windows.Unit.FreeLibrary(Unit.LUser32Handle);
    }

    public static void Finalization()
    {
      try
      {
        Unit.UnLoad();
      }
      finally
      {
      }
    }

    public static void nw()
    {
      // Called from the static constructor after the finalize handler is registered, which pairs
      // this Load with the UnLoad in Finalization.
      Unit.Load();
    }
  }
}
