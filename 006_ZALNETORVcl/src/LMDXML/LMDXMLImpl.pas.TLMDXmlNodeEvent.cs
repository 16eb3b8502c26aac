/*
 * Event signature passing the sender object and the node involved.
 */
namespace ZALNETOR.Vcl.LMDXML
{
	public delegate void TLMDXmlNodeEvent(object Sender, ILMDXmlNode ANode);
}
