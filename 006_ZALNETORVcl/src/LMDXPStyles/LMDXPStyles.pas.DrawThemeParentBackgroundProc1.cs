/*
 * Delegate taking a window handle, a device context and a rectangle by value.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int DrawThemeParentBackgroundProc1([HWND] uint hwnd, [HDC] uint hDC, TRect Rect);
}
