/*
 * Delegate writing an int through ref for a theme and integer index.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeSysIntProc(int Theme, int iIntId, ref int piValue);
}
