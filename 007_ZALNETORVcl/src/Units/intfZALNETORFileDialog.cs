/*
 * Holds flag values, interface id strings and class id Guids as named constants, together with one
 * shell32 import, for code that drives the shell file dialogs through COM. The static constructor
 * parses the Guid fields from literal strings first and only then forces the other types to
 * initialize. Other code combines the flag constants into bit masks and reads the Guids. Nothing
 * here keeps state beyond those Guids and one bool field.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    using Borland.Vcl.ActiveX;
    using Borland.Vcl.Windows;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public sealed class intfZALNETORFileDialog {
        /// <summary>
        /// These are distinct bits (1 and 2), so a value of 3 carries both capabilities.
        /// </summary>
        public const byte OF_CAP_CANSWITCHTO = 1;
        public const byte OF_CAP_CANCLOSE = 2;
        /// <summary>
        /// The ids are kept as const strings in braced form, which the Guid(string) constructor
        /// accepts. A const can appear in attribute arguments, while Guid values must live in
        /// static fields.
        /// </summary>
        public const string SID_IModalWindow = "{b4db1657-70d7-485e-8e3e-6fcb5a5c1802}";
        public const string SID_IEnumShellItems = "{70629033-e363-4a28-a567-0db78006e6d7}";
        public const string SID_IShellItem = "{43826d1e-e718-42ee-bc55-a1e261c37bfe}";
        public const string SID_IShellItemFilter = "{2659B475-EEB8-48b7-8F07-B378810F48CF}";
        public const string SID_IShellItemArray = "{b63ea76d-1f85-456f-a19c-48159efa858b}";
        public const string SID_IPropertyStore = "{886d8eeb-8cf2-4446-8d02-cdba1dbdcf99}";
        public const string SID_IPropertyDescriptionList = "{1f9fc1d0-c39b-4b26-817f-011967d3440e}";
        public const string SID_IFileOperationProgressSink = "{04b0f1a7-9490-44bc-96e1-4296a31252e2}";
        public const string SID_IFileDialogCustomize = "{e6fdd21a-163f-4975-9c8c-a69f1ba37034}";
        public const string SID_IFileDialogEvents = "{973510db-7d7f-452b-8975-74a85828d354}";
        public const string SID_IFileDialogControlEvents = "{36116642-D713-4b97-9B83-7484A9D00433}";
        public const string SID_IFileDialog = "{42f85136-db7e-439c-85f1-e4075d135fc8}";
        public const string SID_IFileOpenDialog = "{d57c7288-d4ad-4768-be02-9d969532d960}";
        public const string SID_IFileSaveDialog = "{84bccd23-5fde-4cdb-aea4-af64b83d78ab}";
        /// <summary>
        /// A Guid cannot be a const, so these are static fields that the static constructor fills.
        /// </summary>
        public static Guid CLSID_IShellItem;
        public static Guid CLSID_FileOpenDialog;
        public static Guid CLSID_FileSaveDialog;
        public static Guid IID_FileOpenDialog;
        public static Guid IID_FileSaveDialog;
        /// <summary>
        /// Each group of three is a choice of one value out of 0, 1 and 2, not a set of bit flags.
        /// </summary>
        public const byte FDEOR_DEFAULT = 0;
        public const byte FDEOR_ACCEPT = 1;
        public const byte FDEOR_REFUSE = 2;
        public const byte FDESVR_DEFAULT = 0;
        public const byte FDESVR_ACCEPT = 1;
        public const byte FDESVR_REFUSE = 2;
        public const byte FDAP_BOTTOM = 0;
        public const byte FDAP_TOP = 1;
        /// <summary>
        /// SIGDN_NORMALDISPLAY is 0 and each of the other values is a whole code, so they are
        /// compared for equality and never combined.
        /// </summary>
        public const byte SIGDN_NORMALDISPLAY = 0;
        public const uint SIGDN_PARENTRELATIVEPARSING = 0x80018001u;
        public const uint SIGDN_PARENTRELATIVEFORADDRESSBAR = 0x8007c001u;
        public const uint SIGDN_DESKTOPABSOLUTEPARSING = 0x80028000u;
        public const uint SIGDN_PARENTRELATIVEEDITING = 0x80031001u;
        public const uint SIGDN_DESKTOPABSOLUTEEDITING = 0x8004c000u;
        public const uint SIGDN_FILESYSPATH = 0x80058000u;
        public const uint SIGDN_URL = 0x80068000;
        /// <summary>
        /// SICHINT_DISPLAY is 0, so it can only be matched by equality; testing it with &amp; would
        /// always give 0.
        /// </summary>
        public const byte SICHINT_DISPLAY = 0;
        public const uint SICHINT_ALLFIELDS = 0x80000000u;
        public const uint SICHINT_CANONICAL = 0x10000000u;
        /// <summary>
        /// Every FOS value is a single power of two, so masks are built with |. For example,
        /// FOS_OVERWRITEPROMPT | FOS_PATHMUSTEXIST is 2 | 2048 = 2050. Each constant is declared in
        /// the smallest type that holds it, and a mask that reaches the upper bits needs a uint.
        /// </summary>
        public const byte FOS_OVERWRITEPROMPT = 2;
        public const byte FOS_STRICTFILETYPES = 4;
        public const byte FOS_NOCHANGEDIR = 8;
        public const byte FOS_PICKFOLDERS = 32;
        public const byte FOS_FORCEFILESYSTEM = 64;
        public const byte FOS_ALLNONSTORAGEITEMS = 128;
        public const ushort FOS_NOVALIDATE = 256;
        public const ushort FOS_ALLOWMULTISELECT = 512;
        public const ushort FOS_PATHMUSTEXIST = 2048;
        public const ushort FOS_FILEMUSTEXIST = 4096;
        public const ushort FOS_CREATEPROMPT = 8192;
        public const ushort FOS_SHAREAWARE = 16384;
        public const ushort FOS_NOREADONLYRETURN = 32768;
        public const uint FOS_NOTESTFILECREATE = 0x10000u;
        public const uint FOS_HIDEMRUPLACES = 0x20000u;
        public const uint FOS_HIDEPINNEDPLACES = 0x40000u;
        public const uint FOS_NODEREFERENCELINKS = 0x100000u;
        public const uint FOS_DONTADDTORECENT = 0x2000000u;
        public const uint FOS_FORCESHOWHIDDEN = 0x10000000u;
        public const uint FOS_DEFAULTNOMINIMODE = 0x20000000u;
        public const uint FOS_FORCEPREVIEWPANEON = 0x40000000u;
        /// <summary>
        /// Each of these four is a separate bit (256, 512, 1024, 2048), so they combine with |.
        /// </summary>
        public const ushort SHCONTF_INIT_ON_FIRST_NEXT = 256;
        public const ushort SHCONTF_NETPRINTERSRCH = 512;
        public const ushort SHCONTF_SHAREABLE = 1024;
        public const ushort SHCONTF_STORAGE = 2048;
        /// <summary>
        /// CDCS_INACTIVE is 0 and the other two are separate bits, so a value of 3 means both
        /// enabled and visible.
        /// </summary>
        public const byte CDCS_INACTIVE = 0;
        public const byte CDCS_ENABLED = 1;
        public const byte CDCS_VISIBLE = 2;
        internal static bool _SHCreateItemFromParsingName_Avail;

        static intfZALNETORFileDialog() {
            RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORFileDialog).TypeHandle);
            // The Guids are assigned before any other type is initialized. If one of those types
            // reads these fields back on this thread during its own initialization, it sees filled
            // values, not Guid.Empty. The CLSID_IShellItem and IID_ text matches the
            // SID_IShellItem, SID_IFileOpenDialog and SID_IFileSaveDialog strings character for
            // character.
            CLSID_IShellItem = new Guid("{43826d1e-e718-42ee-bc55-a1e261c37bfe}");
            CLSID_FileOpenDialog = new Guid("{DC1C5A9C-E88A-4dde-A5A1-60F82A20AEF7}");
            CLSID_FileSaveDialog = new Guid("{C0B4E2F3-BA21-4773-8DBA-335EC946EB8B}");
            IID_FileOpenDialog = new Guid("{d57c7288-d4ad-4768-be02-9d969532d960}");
            IID_FileSaveDialog = new Guid("{84bccd23-5fde-4cdb-aea4-af64b83d78ab}");
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            intfZALNETORFileDialog.tu();
        }

        /// <summary>
        /// CharSet.Unicode marshals pszPath as a UTF-16 string. SetLastError lets the caller read
        /// Marshal.GetLastWin32Error afterwards. riid goes by ref, so the native side receives a
        /// pointer to the Guid, and the object it creates comes back in ppv as a COM interface.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint="SHCreateItemFromParsingName", CharSet=CharSet.Unicode, SetLastError=true)]
        [return: HRESULT]
        internal static extern int _SHCreateItemFromParsingName([In] string pszPath, [In] IBindCtx pbc, [In] ref Guid riid, [Out, MarshalAs(UnmanagedType.Interface)] out object ppv);
        /// <summary>
        /// Has an empty body; a call from outside only triggers the static constructor above.
        /// </summary>
        public static void tu() {
        }
    }
}
