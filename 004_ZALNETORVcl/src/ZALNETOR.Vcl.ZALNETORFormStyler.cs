/*
 * Declares TLMDFormStyler on TLMDWndProcComponent, adding no members of its own.
 */
namespace ZALNETOR.Vcl
{
	public class TLMDFormStyler : TLMDWndProcComponent
	{
	}
}
