/*
 * Like DrawThemeBackgroundProc1, except the clip rectangle is a raw pointer, so IntPtr.Zero can be
 * passed.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int DrawThemeBackgroundProc2(int Theme, [HDC] uint hDC, int iPartId, int iStateId, TRect Rect, System.IntPtr ClipRect);
}
