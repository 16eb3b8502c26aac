/*
 * Declares TLMDBaseImage on TLMDGraphicControl, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDBaseImage : TLMDGraphicControl
	{
	}
}
