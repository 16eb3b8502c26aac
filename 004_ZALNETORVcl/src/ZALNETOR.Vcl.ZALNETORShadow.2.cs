/*
 * Declares TLMDShadow on TLMDObject, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDShadow : TLMDObject
	{
	}
}
