using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// Delegate taking a window handle and a class-list string, returning an int theme handle.
	/// </summary>
	public delegate int OpenThemeDataProc([HWND] uint hwnd, string pszClassList);
}
