/*
 * Margins delegate whose rectangle is a raw pointer, so IntPtr.Zero can be passed, with the result
 * returned in Margins by ref.
 */
using Borland.Vcl.Windows;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeMarginsProc(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, System.IntPtr prc, ref TMargins Margins);
}
