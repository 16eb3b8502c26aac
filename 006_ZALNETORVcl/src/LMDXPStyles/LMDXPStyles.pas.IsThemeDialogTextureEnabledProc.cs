using Borland.Delphi.System;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// Delegate returning a LongBool for an HWND-marked window handle.
	/// </summary>
	public delegate LongBool IsThemeDialogTextureEnabledProc([HWND] uint hwnd);
}
