/*
 * Delegate reading one theme property into a TRect passed by ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeRectProc(int Theme, int iPartId, int iStateId, int iPropId, ref TRect Rect);
}
