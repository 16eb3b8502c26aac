/*
 * Delegate taking an int theme handle and returning an HRESULT-marked int.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int CloseThemeDataProc(int Theme);
}
