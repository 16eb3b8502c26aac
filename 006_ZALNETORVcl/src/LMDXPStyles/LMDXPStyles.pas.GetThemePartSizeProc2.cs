/*
 * Like GetThemePartSizeProc1, but the rectangle is a raw pointer, so IntPtr.Zero can be passed
 * instead.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemePartSizeProc2(int Theme, [HDC] uint hdc, int iPartId, int iStateId, System.IntPtr rect, THEMESIZE eSize, ref TSize psz);
}
