/*
 * Hit-test delegate taking a rectangle, a region handle and a test point, and writing a ushort hit
 * code back through ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int HitTestThemeBackgroundProc(int Theme, [HDC] uint hdc, int iPartId, int iStateId, uint dwOptions, TRect pRect, [HRGN] uint hrgn, TPoint ptTest, ref ushort pwHitTestCode);
}
