using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORFontListBox
{
    /// <summary>
    /// eaListRightTop is 0, the value a new field of this type starts with.
    /// </summary>
    public enum TLMDFontListExampleAlign : byte
    {
        eaListRightTop = 0,
        eaMousePos = 1,
        eaRow = 2
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct FontListDeviceContext
    {  /* Hidden record */
        public uint DC;
    }
}
