/*
 * Declares TLMDSpeedButton on TLMDCustomSpeedButton, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDSpeedButton : TLMDCustomSpeedButton
	{
	}
}
