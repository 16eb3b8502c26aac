/*
 * Text-drawing delegate taking a string, a character count, two flag words and a target rectangle.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int DrawThemeTextProc(int Theme, [HDC] uint hDC, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, uint dwTextFlags2, TRect Rect);
}
