/*
 * Delegate reading one theme property into a uint color passed by ref.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeColorProc(int Theme, int iPartId, int iStateId, int iPropId, ref uint Color);
}
