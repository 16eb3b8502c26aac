/*
 * Declares TLMDBackPanel as a TLMDCustomParentPanel subclass that adds no members.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDBackPanel : TLMDCustomParentPanel
	{
	}
}
