/*
 * Delegate taking a window handle and a uint flag, returning an HRESULT-marked int.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int EnableThemeDialogTextureProc([HWND] uint hwnd, uint fEnable);
}
