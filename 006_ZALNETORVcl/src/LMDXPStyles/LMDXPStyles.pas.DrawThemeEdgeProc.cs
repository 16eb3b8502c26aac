/*
 * Edge-drawing delegate; ContentRect is passed by ref so the callee can write it back.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int DrawThemeEdgeProc(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect pDestRect, uint uEdge, uint uFlags, ref TRect ContentRect);
}
