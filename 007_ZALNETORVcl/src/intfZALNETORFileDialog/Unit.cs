/*
 * Declares constants and interface and class identifiers for the Windows shell item and common
 * file dialog COM interfaces, plus a guarded wrapper around shell32's SHCreateItemFromParsingName.
 * The wrapper calls the imported function only after confirming that the export exists in an
 * already loaded shell32.dll, and it caches a positive result in a static flag. The static
 * constructor parses the GUID strings into System.Guid fields and then initializes the dependency
 * units.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using System;
using Borland.Vcl.Windows;
using Borland.Vcl.ActiveX;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;


namespace ZALNETOR.Vcl.intfZALNETORFileDialog
{
	public class Unit
	{
		/// <summary>
		/// OF_CAP_ values are distinct bits and can be combined with |.
		/// </summary>
		public const System.Byte OF_CAP_CANSWITCHTO = 1;

		public const System.Byte OF_CAP_CANCLOSE = 2;

		/// <summary>
		/// Starts false. SHCreateItemFromParsingName sets it true once GetProcAddress finds the
		/// export and never resets it, so later calls skip the lookup.
		/// </summary>
		internal static bool _SHCreateItemFromParsingName_Avail;

		/// <summary>
		/// Strings are marshalled as UTF-16 and the last Win32 error is kept. The public wrapper
		/// checks availability first, so a missing export yields an HRESULT rather than an
		/// EntryPointNotFoundException.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHCreateItemFromParsingName", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
		[return: Borland.Vcl.Windows.HRESULT]
		internal static extern int _SHCreateItemFromParsingName([System.Runtime.InteropServices.In] String pszPath, [System.Runtime.InteropServices.In] System.Runtime.InteropServices.UCOMIBindCtx pbc, [System.Runtime.InteropServices.In] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Object ppv);

		/// <summary>
		/// Parsed from SID_IShellItem in the static constructor.
		/// </summary>
		public static System.Guid CLSID_IShellItem;

		/// <summary>
		/// Braced GUID strings that the System.Guid constructor parses; letter case does not
		/// matter.
		/// </summary>
		public const System.String SID_IModalWindow = "{b4db1657-70d7-485e-8e3e-6fcb5a5c1802}";

		public const System.String SID_IEnumShellItems = "{70629033-e363-4a28-a567-0db78006e6d7}";

		public const System.String SID_IShellItem = "{43826d1e-e718-42ee-bc55-a1e261c37bfe}";

		public const System.String SID_IShellItemFilter = "{2659B475-EEB8-48b7-8F07-B378810F48CF}";

		public const System.String SID_IShellItemArray = "{b63ea76d-1f85-456f-a19c-48159efa858b}";

		public const System.String SID_IPropertyStore = "{886d8eeb-8cf2-4446-8d02-cdba1dbdcf99}";

		public const System.String SID_IPropertyDescriptionList = "{1f9fc1d0-c39b-4b26-817f-011967d3440e}";

		public const System.String SID_IFileOperationProgressSink = "{04b0f1a7-9490-44bc-96e1-4296a31252e2}";

		public const System.String SID_IFileDialogCustomize = "{e6fdd21a-163f-4975-9c8c-a69f1ba37034}";

		public const System.String SID_IFileDialogEvents = "{973510db-7d7f-452b-8975-74a85828d354}";

		public const System.String SID_IFileDialogControlEvents = "{36116642-D713-4b97-9B83-7484A9D00433}";

		public const System.String SID_IFileDialog = "{42f85136-db7e-439c-85f1-e4075d135fc8}";

		public const System.String SID_IFileOpenDialog = "{d57c7288-d4ad-4768-be02-9d969532d960}";

		public const System.String SID_IFileSaveDialog = "{84bccd23-5fde-4cdb-aea4-af64b83d78ab}";

		/// <summary>
		/// Class and interface GUIDs for the open and save dialogs, filled in by the static
		/// constructor.
		/// </summary>
		public static System.Guid CLSID_FileOpenDialog;

		public static System.Guid CLSID_FileSaveDialog;

		public static System.Guid IID_FileOpenDialog;

		public static System.Guid IID_FileSaveDialog;

		/// <summary>
		/// FDEOR_ and FDESVR_ are enumerated responses (0, 1, 2), not bit flags, so compare them
		/// for equality rather than masking them.
		/// </summary>
		public const System.Byte FDEOR_DEFAULT = 0;

		public const System.Byte FDEOR_ACCEPT = 1;

		public const System.Byte FDEOR_REFUSE = 2;

		public const System.Byte FDESVR_DEFAULT = 0;

		public const System.Byte FDESVR_ACCEPT = 1;

		public const System.Byte FDESVR_REFUSE = 2;

		public const System.Byte FDAP_BOTTOM = 0;

		public const System.Byte FDAP_TOP = 1;

		/// <summary>
		/// SIGDN_ values other than 0 are whole identifiers with several bits set (for example
		/// 0x80058000), so they must be passed as they are, not ORed or masked.
		/// </summary>
		public const System.Byte SIGDN_NORMALDISPLAY = 0;

		public const uint SIGDN_PARENTRELATIVEPARSING = 0x80018001;

		public const uint SIGDN_PARENTRELATIVEFORADDRESSBAR = 0x8007c001;

		public const uint SIGDN_DESKTOPABSOLUTEPARSING = 0x80028000;

		public const uint SIGDN_PARENTRELATIVEEDITING = 0x80031001;

		public const uint SIGDN_DESKTOPABSOLUTEEDITING = 0x8004c000;

		public const uint SIGDN_FILESYSPATH = 0x80058000;

		public const uint SIGDN_URL = 0x80068000;

		public const System.Byte SICHINT_DISPLAY = 0;

		public const uint SICHINT_ALLFIELDS = 0x80000000;

		public const uint SICHINT_CANONICAL = 268435456;

		/// <summary>
		/// Every FOS_ value is a single bit, so options are combined with |.
		/// </summary>
		public const System.Byte FOS_OVERWRITEPROMPT = 2;

		public const System.Byte FOS_STRICTFILETYPES = 4;

		public const System.Byte FOS_NOCHANGEDIR = 8;

		public const System.Byte FOS_PICKFOLDERS = 32;

		public const System.Byte FOS_FORCEFILESYSTEM = 64;

		public const System.Byte FOS_ALLNONSTORAGEITEMS = 128;

		public const System.UInt16 FOS_NOVALIDATE = 256;

		public const System.UInt16 FOS_ALLOWMULTISELECT = 512;

		public const System.UInt16 FOS_PATHMUSTEXIST = 2048;

		public const System.UInt16 FOS_FILEMUSTEXIST = 4096;

		public const System.UInt16 FOS_CREATEPROMPT = 8192;

		public const System.UInt16 FOS_SHAREAWARE = 16384;

		public const System.UInt16 FOS_NOREADONLYRETURN = 32768;

		public const uint FOS_NOTESTFILECREATE = 65536;

		public const uint FOS_HIDEMRUPLACES = 131072;

		public const uint FOS_HIDEPINNEDPLACES = 262144;

		public const uint FOS_NODEREFERENCELINKS = 1048576;

		public const uint FOS_DONTADDTORECENT = 33554432;

		public const uint FOS_FORCESHOWHIDDEN = 268435456;

		public const uint FOS_DEFAULTNOMINIMODE = 536870912;

		public const uint FOS_FORCEPREVIEWPANEON = 1073741824;

		/// <summary>
		/// These SHCONTF_ values are also single bits that are meant to be ORed.
		/// </summary>
		public const System.UInt16 SHCONTF_INIT_ON_FIRST_NEXT = 256;

		public const System.UInt16 SHCONTF_NETPRINTERSRCH = 512;

		public const System.UInt16 SHCONTF_SHAREABLE = 1024;

		public const System.UInt16 SHCONTF_STORAGE = 2048;

		/// <summary>
		/// CDCS_INACTIVE is 0, meaning neither of the other two bits is set; CDCS_ENABLED and
		/// CDCS_VISIBLE can be combined.
		/// </summary>
		public const System.Byte CDCS_INACTIVE = 0;

		public const System.Byte CDCS_ENABLED = 1;

		public const System.Byte CDCS_VISIBLE = 2;

		/// <summary>
		/// Returns an HRESULT. ppv is set to null first, so it stays null on every path that does
		/// not reach the imported function.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]
		public static int SHCreateItemFromParsingName( System.String pszPath, [System.Runtime.InteropServices.In] System.Runtime.InteropServices.UCOMIBindCtx pbc, [System.Runtime.InteropServices.In] System.Guid riid,  out System.Object ppv)
		{
			int result;
			ppv = null;
			if (_SHCreateItemFromParsingName_Avail)
			{
				// riid is a by-value copy, so passing it by ref to the import cannot change the
				// caller's Guid.
				result = ZALNETOR.Vcl.intfZALNETORFileDialog.Unit._SHCreateItemFromParsingName( pszPath,  pbc,  ref riid, out ppv);
			}
			else 
			{
				// GetModuleHandle only finds a module already loaded into the process and does not
				// load shell32.dll. If the handle is 0, the call fails and the check is repeated
				// on the next call.
				int hModule = Borland.Vcl.Windows.Unit.GetModuleHandle( 
					"shell32.dll");
				// Default result 0x80004001, the standard E_NOTIMPL HRESULT, returned when shell32
				// is not loaded or lacks the export.
				result = unchecked((int)0x80004001);
				if ((hModule > 0))
				{
					// A zero address means the export is absent; the flag then stays false and the
					// lookup is retried on every call.
					_SHCreateItemFromParsingName_Avail = !(Borland.Vcl.Windows.Unit.GetProcAddress( hModule,  
						"SHCreateItemFromParsingName") == System.IntPtr.Zero);
					if (_SHCreateItemFromParsingName_Avail)
					{
						result = ZALNETOR.Vcl.intfZALNETORFileDialog.Unit._SHCreateItemFromParsingName( pszPath,  pbc,  ref riid, out ppv);
					}
				}
			}
			return result;
		}

		public static void Initialization()
		{
		}

		static Unit()
		{
			// The GUID fields are parsed before the dependency constructors run. A malformed
			// string here would make the type initializer throw and leave the whole type unusable.
			CLSID_IShellItem = new System.Guid(
				ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.SID_IShellItem);
			CLSID_FileOpenDialog = new System.Guid(
				"{DC1C5A9C-E88A-4dde-A5A1-60F82A20AEF7}");
			CLSID_FileSaveDialog = new System.Guid(
				"{C0B4E2F3-BA21-4773-8DBA-335EC946EB8B}");
			IID_FileOpenDialog = new System.Guid(
				ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.SID_IFileOpenDialog);
			IID_FileSaveDialog = new System.Guid(
				ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.SID_IFileSaveDialog);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActiveX.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			Initialization();
		}
	} // class Unit
} // namespace ZALNETOR.Vcl.intfZALNETORFileDialog
