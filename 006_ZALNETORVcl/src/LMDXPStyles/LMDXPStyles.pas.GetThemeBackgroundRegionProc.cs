/*
 * Delegate that takes a rectangle and writes an HRGN-marked region handle through ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeBackgroundRegionProc(int Theme, [HDC] uint DC, int iPartId, int iStateId, TRect pRect, [HRGN] ref uint pRegion);
}
