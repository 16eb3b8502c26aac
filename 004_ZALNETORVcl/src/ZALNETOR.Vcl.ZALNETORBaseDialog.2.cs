/*
 * Declares TLMDBaseDialog, deriving from TLMDContainerComponent without adding members.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDBaseDialog : TLMDContainerComponent
	{
	}
}
