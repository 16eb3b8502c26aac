/*
 * Delegate returning an HBRUSH-marked brush handle for a theme and color index.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HBRUSH]
	public delegate uint GetThemeSysColorBrushProc(int Theme, int iColorId);
}
