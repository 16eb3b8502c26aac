/*
 * Delegate filling a tagLOGFONTW by ref for a theme and font index.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeSysFontProc(int Theme, int iFontId, ref tagLOGFONTW plf);
}
