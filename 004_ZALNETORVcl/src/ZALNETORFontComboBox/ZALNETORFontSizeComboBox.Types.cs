using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORFontSizeComboBox
{
    [StructLayout(LayoutKind.Auto)]
    internal struct FontSizeDeviceContext
    {  /* Hidden record */
        public uint DC;
    }
    [StructLayout(LayoutKind.Auto)]
    internal struct FontSizeComboHolder
    {  /* Hidden record */
        public TLMDFontSizeComboBox FontSizeComboBox;
    }
    /// <summary>
    /// Same shape as FontSizeDeviceContext, but a separate type so the two cannot be mixed up.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct FontSizeMeasureContext
    {  /* Hidden record */
        public uint DC;
    }
}
