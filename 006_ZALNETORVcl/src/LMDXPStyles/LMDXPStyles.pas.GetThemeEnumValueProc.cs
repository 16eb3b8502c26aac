/*
 * Delegate reading one theme property into an int value passed by ref.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeEnumValueProc(int Theme, int iPartId, int iStateId, int iPropId, ref int pfVal);
}
