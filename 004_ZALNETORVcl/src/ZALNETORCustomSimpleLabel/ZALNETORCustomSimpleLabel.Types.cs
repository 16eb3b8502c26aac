using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORCustomSimpleLabel
{
    /// <summary>
    /// Auto-layout holder for a single popup menu reference; not marshalable.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct LabelJumpMenuHolder
    {  /* Hidden record */
        public Borland.Vcl.Menus.TPopupMenu Result;
    }
    public enum TLMDJumpModes : byte
    {
        jmInternet = 0,
        jmApplication = 1,
        jmNone = 2,
        jmCustom = 3
    }
}
