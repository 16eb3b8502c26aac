/*
 * Delegate reading one theme property into a TPoint passed by ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemePositionProc(int Theme, int iPartId, int iStateId, int iPropId, ref TPoint pPoint);
}
