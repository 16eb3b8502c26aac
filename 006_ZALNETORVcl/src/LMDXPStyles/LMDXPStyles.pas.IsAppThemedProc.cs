/*
 * Parameterless delegate returning a plain bool rather than an HRESULT-marked int.
 */
namespace ZALNETOR.Vcl.LMDXPStyles
{
	public delegate bool IsAppThemedProc();
}
