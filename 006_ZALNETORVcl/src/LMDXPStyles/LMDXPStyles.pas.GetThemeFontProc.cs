/*
 * Delegate taking a device context and filling a tagLOGFONTW passed by ref.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeFontProc(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, ref tagLOGFONTW pFont);
}
