/*
 * Singly linked node: item holds any object and next the following node; Free releases a node
 * through the Delphi object helper.
 */
namespace ZALNETOR.Vcl.ZALNETORBuffer
{
    public partial class TLMDDynNode
    {
        public object item;
        public TLMDDynNode next;

        public TLMDDynNode()
        {
        }

        public void Free()
        {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
    }
}
