/*
 * Declares two packed interop structs for native file-dialog calls: a Unicode name/pattern pair
 * for file filters, and a property key holding a format GUID and property id.
 */
namespace ZALNETOR.Vcl.intfZALNETORFileDialog {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public struct _COMDLG_FILTERSPEC
    {
        public string pszName;
        public string pszSpec;
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
    public struct _tagpropertykey
    {
        public System.Guid fmtid;
        public uint pid;
    }
}
