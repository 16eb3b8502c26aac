/*
 * Declares TLMDCustomSimpleLabel on TLMDBaseLabel, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDCustomSimpleLabel : TLMDBaseLabel
	{
	}
}
