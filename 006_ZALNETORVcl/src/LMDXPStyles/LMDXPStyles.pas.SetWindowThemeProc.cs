using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// Delegate taking a window handle and two strings, returning an HRESULT-marked int.
	/// </summary>
	[return: HRESULT]
	public delegate int SetWindowThemeProc([HWND] uint hwnd, string pszSubAppName, string pszSubIdList);
}
