/*
 * Part-size delegate taking a rectangle by value and a THEMESIZE selector, and writing a TSize by
 * ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemePartSizeProc1(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect rect, THEMESIZE eSize, ref TSize psz);
}
