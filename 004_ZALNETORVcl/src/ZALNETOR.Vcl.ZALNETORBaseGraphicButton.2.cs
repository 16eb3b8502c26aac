/*
 * Declares TLMDBaseGraphicButton on TLMDBaseGraphicControl, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDBaseGraphicButton : TLMDBaseGraphicControl
	{
	}
}
