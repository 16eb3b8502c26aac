/*
 * Declares TLMDCustomEdit as a non-abstract subclass of TLMDBaseEdit that adds no members.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDCustomEdit : TLMDBaseEdit
	{
	}
}
