/*
 * Delegate taking a single bool flag and returning an HRESULT-marked int.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int EnableThemingProc(bool fEnable);
}
