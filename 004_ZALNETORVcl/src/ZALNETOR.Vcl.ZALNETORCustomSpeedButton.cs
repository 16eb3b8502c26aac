/*
 * Declares TLMDCustomSpeedButton on TLMDBaseGraphicButton, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDCustomSpeedButton : TLMDBaseGraphicButton
	{
	}
}
