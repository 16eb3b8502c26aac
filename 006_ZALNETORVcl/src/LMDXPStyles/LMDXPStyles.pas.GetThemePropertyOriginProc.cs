/*
 * Delegate reading a property origin code into an int passed by ref.
 */
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemePropertyOriginProc(int Theme, int PartId, int StateId, int PropId, ref int Origin);
}
