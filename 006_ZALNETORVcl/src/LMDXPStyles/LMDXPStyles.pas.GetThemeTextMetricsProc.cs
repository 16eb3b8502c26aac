/*
 * Delegate taking a device context and filling a tagTEXTMETRICW passed by ref.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeTextMetricsProc(int Theme, [HDC] uint hdc, int iPartId, int iStateId, ref tagTEXTMETRICW ptm);
}
