/*
 * Declares an event delegate whose handlers can set Cancel through a reference parameter.
 */
namespace ZALNETOR.Vcl
{
	public delegate void TLMDStandardEvent(object Sender, ref bool Cancel);
}
