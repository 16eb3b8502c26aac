/*
 * Delegate taking a device context and reading one metric into an int by ref.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeMetricProc(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, ref int piVal);
}
