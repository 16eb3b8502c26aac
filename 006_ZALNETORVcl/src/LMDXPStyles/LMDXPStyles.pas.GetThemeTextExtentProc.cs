/*
 * Text-extent delegate taking text, character count, flags and a bounding rectangle, and writing
 * the extent rectangle back through ref.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeTextExtentProc(int Theme, [HDC] uint hdc, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, TRect BoundingRect, ref TRect ExtentRect);
}
