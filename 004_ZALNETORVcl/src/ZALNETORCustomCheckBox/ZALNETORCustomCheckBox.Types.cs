using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORCustomCheckBox
{
    /// <summary>
    /// Auto layout lets the runtime pick field order, so this struct cannot be marshaled.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct CheckBoxDrawState
    {  /* Hidden record */
        public Borland.Vcl.Graphics.TCanvas tmpCanvas;
    }
}
