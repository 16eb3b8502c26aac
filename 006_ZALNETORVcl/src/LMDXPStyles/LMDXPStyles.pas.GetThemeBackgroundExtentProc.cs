/*
 * Delegate taking a bounding rectangle by value and writing the resulting rectangle through ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeBackgroundExtentProc(int Theme, [HDC] uint hdc, int PartId, int StateId, TRect BoundingRect, ref TRect ContentRect);
}
