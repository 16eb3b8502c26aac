using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORRadioButton
{
    /// <summary>
    /// With auto layout the runtime orders the fields, so this struct cannot be passed to native
    /// code.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct RadioButtonDrawState
    {  /* Hidden record */
        public Borland.Vcl.Graphics.TCanvas tmpCanvas;
    }
}
