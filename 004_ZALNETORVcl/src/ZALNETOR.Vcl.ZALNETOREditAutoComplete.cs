/*
 * Declares TLMDEditAutoComplete on TLMDCustomComponent, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDEditAutoComplete : TLMDCustomComponent
	{
	}
}
