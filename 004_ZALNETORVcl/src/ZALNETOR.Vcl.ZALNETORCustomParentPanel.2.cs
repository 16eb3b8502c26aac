/*
 * Declares TLMDCustomParentPanel on TLMDCustomBevelPanel, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDCustomParentPanel : TLMDCustomBevelPanel
	{
	}
}
