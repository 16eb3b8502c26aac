/*
 * Two static helper classes share this file. ZALNETORClass holds control message identifiers, font
 * and delimiter defaults, and a check for a second component of one class on a form or data
 * module. It also owns a process-wide application object. ZALNETORShUtils wraps Windows shell and
 * token APIs: special-folder paths and ID lists looked up through the SYSFOLDERS table, file info,
 * icons, file size, an elevation test and an elevated launch, and a message-filter switch. Each
 * static constructor registers its Finalization with the Delphi runtime before doing its startup
 * work, so whatever startup creates or loads is released when the unit is finalized.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.ShellAPI;
using System.ComponentModel;
using System.Collections.Generic;
using SetOfChars = System.Collections.Generic.List<System.Char>;
using SetOfSmall8 = System.Collections.Generic.List<System.Byte>;
using SetOfSmall32 = System.Collections.Generic.List<System.Int32>;
using SetOfSmall64 = System.Collections.Generic.List<System.Int64>;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
	public sealed partial class ZALNETORClass
	{
		public const byte ZALNETOR_DEFINTERVAL = 50;
		public const ushort CM_LMDPROPCHANGE = 45357;
		public const ushort CM_LMDCOLDESTROY = 45358;
		public const ushort CM_DEVICECHANGE = 45359;
		public const ushort CM_TRANSPARENTCHANGED = 45261;
		public const ushort CM_LMDBACKCHANGED = 45262;
		public const ushort CM_LMDAFTERENTER = 45263;
		public const ushort CM_LMDAFTEREXIT = 45264;
		public const ushort CM_LMDBEVELCHANGED = 45265;
		public const ushort CM_REDOCK = 45158;
		public const ushort CM_LMDDOCKED = 45266;
		public const ushort CM_LMDSCROLLBOXSCROLLEVENT = 45268;
		public const ushort CM_LMDTHEMECHANGED = 45270;
		public const ushort CM_LMDPARENTCTLXPCHANGED = 45272;
		public const ushort CM_LMDBOUNDLABELCHANGE = 45273;
		public const System.String ZALNETOR_DEFAULTFONT = "Arial";
		public const System.String IDS_INTERNAL = "Internal";
		/// <summary>
		/// Unlike the constants above this is a mutable static field, so assigning it changes the
		/// delimiter for every reader in the process.
		/// </summary>
		public static System.Char IDS_DEFAULTDELIMITER = ',';
		
		/// <summary>
		/// The finalize handler is registered before CreateApplication runs, so the application
		/// object exists before any member of the class is used and Finalization frees it.
		/// </summary>
		static ZALNETORClass()
		{
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
			CreateApplication();
		}
		
		/// <summary>
		/// Walks the owner's components and counts those that are instances of aClass, subclasses
		/// included, since IsInstanceOfType is used. It returns true as soon as the count passes
		/// one. Example: a form holding three components, two of them of aClass, reaches cnt = 2 at
		/// the second match and returns true. A null aClass, or only one match, returns false.
		/// </summary>
		public static System.Boolean ZALNETORCheckForSameClass(System.ComponentModel.Component aOwner, ClassReference aClass, System.Boolean AllowDataModule)
		{
			Int32 I = 0;
			Int32 n = 0;
			Int32 cnt = 0;
			System.Boolean Result = false;
			cnt = 0;
			// Only forms, and data modules when AllowDataModule is set, are checked; any other
			// owner, including null, skips the check and is never reported as a duplicate.
			if ((aOwner == null) || !(aOwner is TForm))
			{
				if (!AllowDataModule || !(aOwner is TDataModule))
				{					
					Result = false;
					return Result;
				}
			}
			if (aClass != null)
			{
				n = 0;
				I = Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(aOwner) - 1;
				while (I >= n)
				{
					if (aClass.InstanceType().IsInstanceOfType(Borland.Vcl.Classes.TComponentHelper.get_Components(aOwner, n)))
					{
						++cnt;
					}
					// Testing after every component lets the scan stop at the first duplicate
					// instead of counting the rest.
					if (cnt > 1)
					{
						Result = true;
						break;
					}
					++n;
				}
			}
			return Result;
		}
		
		public static void CreateApplication()
		{
			// The object is created with a null owner, so nothing frees it except Finalization.
			ZALNETORApplication = new TLMDApplication(null);
		}
		
		public static void Finalization()
		{
			ZALNETORApplication.Free();
		}
		
		/// <summary>
		/// 250 flags, all false until set.
		/// </summary>
		internal static System.Boolean[] TimerField = new System.Boolean[250];
		/// <summary>
		/// SetLastError lets Marshal.GetLastWin32Error report the cause after one of these calls
		/// fails.
		/// </summary>
		[DllImport("advapi32.dll", CharSet=CharSet.Auto, SetLastError=true)]
		internal static extern bool OpenProcessToken(
			[Borland.Vcl.Windows.THandle] System.IntPtr ProcessHandle, 
			System.UInt32 DesiredAccess, 
			[Borland.Vcl.Windows.THandle] out System.IntPtr TokenHandle);
		
		[DllImport("advapi32.dll", CharSet=CharSet.Auto, SetLastError=true)]
		internal static extern Borland.Delphi.System.LongBool AdjustTokenPrivileges(
			[Borland.Vcl.Windows.THandle] System.IntPtr TokenHandle, 
			Borland.Delphi.System.LongBool DisableAllPrivileges, 
			[In] ref Borland.Vcl.Windows._TOKEN_PRIVILEGES NewState, 
			System.UInt32 BufferLength, 
			out Borland.Vcl.Windows._TOKEN_PRIVILEGES PreviousState, 
			out System.UInt32 ReturnLength);
	}
}
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORShUtils
	{
		/// <summary>
		/// Maps the ordinal of a folder enum value to the shell folder id passed to
		/// SHGetSpecialFolderLocation; it has 46 entries, which matches the 0..45 range check in
		/// the TLMDSystemFolder overload of ZALNETORGetRootFolderID.
		/// </summary>
		internal static System.Int32[] SYSFOLDERS = new System.Int32[] { 0, 17, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 16, 18, 19, 1, 20, 21, 22, 23, 24, 25, 26, 27, 29, 30, 31, 32, 33, 34, 14, 55, 39, 54, 13, 53, 12, 48, 47, 59, 40, 62, 38, 43, 36, 37 };
		
		/// <summary>
		/// Registers Finalization first, then Startup calls Load, so UnLoad runs at unit
		/// finalization.
		/// </summary>
		static ZALNETORShUtils()
		{
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
			Startup();
		}
		
		/// <summary>
		/// Resolves the folder's ID list, converts it to a path in an unmanaged buffer, then frees
		/// the list with the shell allocator. Folder is used as a SYSFOLDERS index without a range
		/// check, so an ordinal outside 0..45 throws IndexOutOfRangeException.
		/// </summary>
		public static System.String ZALNETORGetSpecialFolderPath([In] TLMDSystemFolder Folder)
		{
			System.String Result = null;
			System.IntPtr R = new System.IntPtr();
			// 260 characters of the platform size make the buffer handed to SHGetPathFromIDList;
			// PtrToStringAuto reads it back with the platform character size.
			System.IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(260 * System.Runtime.InteropServices.Marshal.SystemDefaultCharSize);
			// A zero first character makes the buffer read back as an empty string.
			System.Runtime.InteropServices.Marshal.WriteInt16(buffer, 0);
			Borland.Vcl.ShlObj.IMalloc alloc = null;
			// The && chain runs in order and stops at the first failure, and the ID list is
			// released only when all three calls succeed.
			if (Borland.Vcl.Units.ActiveX.Succeeded(Borland.Vcl.Units.ShlObj.SHGetSpecialFolderLocation(System.IntPtr.Zero, SYSFOLDERS[(int)Folder], ref R)) && (Borland.Vcl.Units.ShlObj.SHGetPathFromIDList(R, buffer) != false) && (Borland.Vcl.Units.ActiveX.Succeeded(Borland.Vcl.Units.ShlObj.SHGetMalloc(ref alloc))))
			{
				alloc.Free(R);
				alloc = null;
			}
			// The buffer is read whether or not the lookup succeeded; it starts empty, so a failed
			// lookup returns an empty string.
			Result = System.Runtime.InteropServices.Marshal.PtrToStringAuto(buffer);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
			return Result;
		}
		
		/// <summary>
		/// Returns IntPtr.Zero for a value containing ":" or "\\" (treated as a path) or for a name
		/// GetEnumValue cannot match (negative result). Otherwise it returns the ID list for that
		/// enum ordinal, which is not freed here. Example: "C:\\Temp" gives zero without any shell
		/// call.
		/// </summary>
		public static System.IntPtr ZALNETORGetRootFolderID([TLMDRoot] System.String aValue)
		{
			System.Int32 I = 0;
			System.IntPtr R = System.IntPtr.Zero;
			if ((Borland.Delphi.System.Unit.Pos(":", aValue) > 0) || (Borland.Delphi.System.Unit.Pos("\\", aValue) > 0))
			{
				I = -1;
			}
			else
			{
				I = Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof(TLMDRootFolder), aValue);
			}
			if (I >= 0)
			{
				Borland.Vcl.Units.ShlObj.SHGetSpecialFolderLocation(System.IntPtr.Zero, SYSFOLDERS[I], ref R);
			}
			return R;
		}
		
		/// <summary>
		/// Only ordinals 0..45, the bounds of SYSFOLDERS, reach the shell; any other value returns
		/// IntPtr.Zero.
		/// </summary>
		public static System.IntPtr ZALNETORGetRootFolderID(TLMDSystemFolder aValue)
		{
			System.Int32 I = 0;
			System.IntPtr R = System.IntPtr.Zero;
			if (((int)aValue >= 0) && ((int)aValue < 46))
			{
				I = (int)aValue;
				Borland.Vcl.Units.ShlObj.SHGetSpecialFolderLocation(System.IntPtr.Zero, SYSFOLDERS[I], ref R);
			}
			return R;
		}
		
		/// <summary>
		/// Passes the size of _SHFILEINFO as the buffer length and returns the call's result as an
		/// unsigned number.
		/// </summary>
		public static unsafe System.UInt32 LMDSHGetFileInfo([In] System.String pszPath, System.UInt32 dwFileAttributes, out _SHFILEINFO psfi, System.UInt32 uFlags)
		{
			System.UInt32 Result = (uint)(Borland.Vcl.Windows.THandleHelper.op_Implicit(Borland.Vcl.Units.ShellAPI.SHGetFileInfo(pszPath, dwFileAttributes, out psfi, (System.UInt32)sizeof(Borland.Vcl.ShellAPI._SHFILEINFO), uFlags)));
			return Result;
		}
		
		public static unsafe System.UInt32 LMDSHGetFileInfo(System.IntPtr aPIDL, System.UInt32 dwFileAttributes, out _SHFILEINFO psfi, System.UInt32 uFlags)
		{
			System.UInt32 Result = 0;
			// 8 is ORed into the flags whatever the caller passed, and the combined flags are
			// stored in psfi.dwAttributes before the call.
			uFlags = uFlags | (uint)8;
			psfi.dwAttributes = uFlags;
			Result = (uint)(Borland.Vcl.Windows.THandleHelper.op_Implicit(Borland.Vcl.Units.ShellAPI.SHGetFileInfo(aPIDL, dwFileAttributes, out psfi, (System.UInt32)sizeof(Borland.Vcl.ShellAPI._SHFILEINFO), uFlags)));
			return Result;
		}
		
		/// <summary>
		/// Asks for one icon of each size at nIconIndex through one-element arrays, copies both
		/// handles out and returns ExtractIconEx's own result.
		/// </summary>
		public static System.UInt32 ZALNETORExtractIconEx([In] System.String lpszFile, System.Int32 nIconIndex, [Borland.Vcl.Windows.THandle] ref System.IntPtr phiconLarge, [Borland.Vcl.Windows.THandle] ref System.IntPtr phiconSmall)
		{
			System.UInt32 Result = 0;
			System.IntPtr[] SmallIcons = new System.IntPtr[1];
			System.IntPtr[] LargeIcons = new System.IntPtr[1];
			Result = Borland.Vcl.Units.ShellAPI.ExtractIconEx(lpszFile, nIconIndex, LargeIcons, SmallIcons, (System.UInt32)1);
			phiconLarge = LargeIcons[0];
			phiconSmall = SmallIcons[0];
			return Result;
		}
		
		public static System.Int32 ZALNETORGetIconCount([In] System.String lpszFile)
		{
			System.Int32 Result = 0;
			// An index of -1 with no output arrays and a count of 0 makes ExtractIconEx return the
			// number of icons in the file instead of extracting any.
			Result = (int)Borland.Vcl.Units.ShellAPI.ExtractIconEx(lpszFile, -1, System.IntPtr.Zero, System.IntPtr.Zero, 0);
			return Result;
		}
		
		public static System.Int64 ZALNETORGetFileSize([In] [TLMDString] System.String FileName)
		{
			System.Int64 Result = 0;
			Borland.Vcl.Classes.TStream F = null;
			// Opens the stream with mode 32 only to read Size; an exception from opening the file
			// propagates to the caller, and nothing is returned.
			F = new Borland.Vcl.Classes.TFileStream(FileName, 32);
			Result = F.Size;
			F.Free();
			return Result;
		}
		
		/// <summary>
		/// When uMsg is 1, sends message 1127 to the dialog with wParam 1 and lpData as lParam;
		/// every message returns 0.
		/// </summary>
		internal static System.Int32 _BrowseCallbackProc([Borland.Vcl.Windows.THandle] System.IntPtr hwnd, System.UInt32 uMsg, [Borland.Vcl.Windows.THandle] System.IntPtr lParam, [Borland.Vcl.Windows.THandle] System.IntPtr lpData)
		{
			System.Int32 Result = 0;
			if (uMsg == 1)
			{
				Borland.Vcl.Units.Windows.SendMessage(hwnd, (uint)1127, Borland.Vcl.Windows.THandleHelper.op_Implicit((byte)1), lpData);
			}
			Result = 0;
			return Result;
		}
		
		/// <summary>
		/// Gives -1 unless the name has no colon and starts with "sf"; such a name is then looked
		/// up in TLMDRootFolder, which can still give a negative value for an unknown name.
		/// Example: "C:" gives -1 without a lookup.
		/// </summary>
		public static System.Int32 ZALNETORGetRootFolderIndex([In] System.String AName)
		{
			System.Int32 Result = 0;
			Result = -1;
			if ((Borland.Delphi.System.Unit.Pos(":", AName) == 0) && ZALNETORStrings.ZALNETORStrStartsWith(AName, "sf", 1))
			{
				Result = Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof(TLMDRootFolder), AName);
			}
			return Result;
		}
		
		/// <summary>
		/// Before Vista, or when opening the token or reading it fails, this returns false.
		/// Otherwise it reads the token's four-byte elevation type and returns true only when that
		/// value is 2.
		/// </summary>
		public static System.Boolean ZALNETORIsElevated()
		{
			System.Boolean Result = false;
			System.UInt32 E = 0;
			System.IntPtr hToken = new System.IntPtr();
			System.UInt32 ReturnLength = 0;
			if (ZALNETORSysIn.LMDSIWindowsVistaUp)
			{
				if (Borland.Vcl.Units.Windows.OpenProcessToken(Borland.Vcl.Units.Windows.GetCurrentProcess(), (System.UInt32)8, ref hToken) == false)
				{
					Result = false;
				}
				else
				{
					System.IntPtr TokenInformation = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
					if (Borland.Vcl.Units.Windows.GetTokenInformation(hToken, Borland.Vcl.Windows.TTokenInformationClass.TokenElevationType, TokenInformation, 4, ref ReturnLength) == false)
					{
						Result = false;
					}
					else
					{
						// Only a result of exactly four bytes is accepted, since just one Int32 is
						// read back.
						if (ReturnLength != 4)
						{
							Result = false;
						}
						else
						{
							E = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(TokenInformation);
							System.Runtime.InteropServices.Marshal.FreeHGlobal(TokenInformation);
							if (E == 2)
							{
								Result = true;
							}
							else
							{
								Result = false;
							}
							Borland.Vcl.Units.Windows.CloseHandle(hToken);
						}
					}
				}
			}
			else
			{
				Result = false;
			}
			return Result;
		}
		
		/// <summary>
		/// Builds a SHELLEXECUTEINFOW with the "runas" verb, no mask flags and nShow 1. cbSize must
		/// be the structure size for the call to accept it. Success is a nonzero return from
		/// ShellExecuteExW.
		/// </summary>
		public static unsafe System.Boolean ZALNETORRunElevated([Borland.Vcl.Windows.THandle] System.IntPtr AWindow, [In] [TLMDString] System.String APath, [In] [TLMDString] System.String AParams, [In] [TLMDString] System.String AWorkDir)
		{
			System.Boolean Result = false;
			_SHELLEXECUTEINFOW ExecInfo = new _SHELLEXECUTEINFOW();
			ExecInfo.cbSize = (uint)sizeof(Borland.Vcl.ShellAPI._SHELLEXECUTEINFOW);
			ExecInfo.fMask = (uint)0;
			ExecInfo.Wnd = AWindow;
			ExecInfo.lpVerb = "runas";
			ExecInfo.lpFile = APath;
			ExecInfo.lpParameters = AParams;
			ExecInfo.lpDirectory = AWorkDir;
			ExecInfo.nShow = 1;
			Result = (((uint)Borland.Vcl.Units.ShellAPI.ShellExecuteExW(ref ExecInfo)) != 0);
			return Result;
		}
		
		/// <summary>
		/// Returns false before Vista or when Load found no export; otherwise the flag passed is 1
		/// for adding the message and 2 for removing it.
		/// </summary>
		public static System.Boolean ZALNETORChangeWindowMessageFilter(System.UInt16 AMessage, System.Boolean AAddMessage)
		{
			System.Boolean Result = false;
			if (ZALNETORSysIn.LMDSIWindowsVistaUp && ChangeWindowMessageFilterAvail)
			{
				if (AAddMessage)
				{
					Result = ChangeWindowMessageFilter((uint)AMessage, (uint)1);
				}
				else
				{
					Result = ChangeWindowMessageFilter((uint)AMessage, (uint)2);
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Set by Load and released by UnLoad; shared by those two methods only.
		/// </summary>
		internal static System.IntPtr LUser32Handle;
		internal static System.Boolean ChangeWindowMessageFilterAvail;
		internal static void Load()
		{
			LUser32Handle = Borland.Vcl.Units.Windows.LoadLibrary("user32.dll");
			
			// GetProcAddress only tests that the export exists; the call itself goes through the
			// DllImport declaration below.
			ChangeWindowMessageFilterAvail = Borland.Vcl.Units.Windows.GetProcAddress(LUser32Handle, "ChangeWindowMessageFilter") != System.IntPtr.Zero;
		}
		
		internal static void UnLoad()
		{
			// The flag is cleared before the library is freed, so later calls to
			// ZALNETORChangeWindowMessageFilter return false instead of calling it.
			ChangeWindowMessageFilterAvail = false;
			Borland.Vcl.Units.Windows.FreeLibrary(LUser32Handle);
		}
		
		public static void Startup()
		{
			Load();
		}
		
		public static void Finalization()
		{
			UnLoad();
		}
		
		/// <summary>
		/// Bound by name on first call; ZALNETORChangeWindowMessageFilter calls it only when
		/// ChangeWindowMessageFilterAvail is set.
		/// </summary>
		[DllImport("user32.dll", SetLastError=true, EntryPoint="ChangeWindowMessageFilter")]
		internal static extern bool ChangeWindowMessageFilter(
			uint msg, 
			uint dwFlag);
		
	}
}
