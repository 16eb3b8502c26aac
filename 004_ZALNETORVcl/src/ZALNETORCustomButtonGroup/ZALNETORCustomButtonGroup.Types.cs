using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.ZALNETORCustomButtonGroup
{
    [StructLayout(LayoutKind.Auto)]
    internal struct ButtonGroupState
    {  /* Hidden record */
        public object Sender;
    }
    /// <summary>
    /// ButtonIndex is the index of the clicked child button.
    /// </summary>
    public delegate void TLMDChildBtnClick(object Sender, int ButtonIndex);
    public enum TLMDChildHelpContextID : byte
    {
        ciDefault = 0,
        ciSameAsParent = 1,
        ciAutoNumbered = 2
    }
}
