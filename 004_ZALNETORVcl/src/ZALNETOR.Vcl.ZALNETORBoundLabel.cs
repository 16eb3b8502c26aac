/*
 * Declares TLMDBoundLabel on TLMDCustomSimpleLabel, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDBoundLabel : TLMDCustomSimpleLabel
	{
	}
}
