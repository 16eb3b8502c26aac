/*
 * Drawing delegate taking theme, part, state, device context, and target and clip rectangles by
 * value.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int DrawThemeBackgroundProc1(int Theme, [HDC] uint hDC, int iPartId, int iStateId, TRect Rect, TRect ClipRect);
}
