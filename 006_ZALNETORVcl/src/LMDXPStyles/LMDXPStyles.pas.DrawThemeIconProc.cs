/*
 * Delegate taking theme, part, state, device context, rectangle, image list and image index.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int DrawThemeIconProc(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect pRect, int himl, int iImageIndex);
}
