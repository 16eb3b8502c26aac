/*
 * Delegate reading a bounding rectangle by value and writing the content rectangle through ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeBackgroundContentRectProc(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect BoundingRect, ref TRect ContentRect);
}
