/*
 * Declares abstract TLMDCustomFormDisplay on TLMDCustomBevelPanel and its concrete, memberless
 * subclass TLMDFormDisplay.
 */
namespace ZALNETOR.Vcl
{
	public abstract class TLMDCustomFormDisplay : TLMDCustomBevelPanel
	{
	}
	public class TLMDFormDisplay : TLMDCustomFormDisplay
	{
	}
}
