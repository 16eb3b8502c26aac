/*
 * Delegate returning an int size directly, without an HRESULT-marked result.
 */
namespace ZALNETOR.Vcl.LMDXPStyles
{
	public delegate int GetThemeSysSizeProc(int Theme, int iSizeId);
}
