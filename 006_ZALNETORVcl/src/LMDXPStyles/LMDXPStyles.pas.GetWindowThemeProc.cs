/*
 * Delegate mapping an HWND-marked window handle to an int theme handle.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	public delegate int GetWindowThemeProc([HWND] uint hwnd);
}
