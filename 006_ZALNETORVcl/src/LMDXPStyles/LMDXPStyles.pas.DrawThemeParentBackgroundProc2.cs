/*
 * Like DrawThemeParentBackgroundProc1, but the rectangle is a raw pointer instead of a value.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int DrawThemeParentBackgroundProc2([HWND] uint hwnd, [HDC] uint hDC, System.IntPtr PRect);
}
