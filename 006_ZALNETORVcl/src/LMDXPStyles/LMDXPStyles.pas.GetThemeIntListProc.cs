/*
 * Delegate reading one theme property into a TIntList passed by ref.
 */
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeIntListProc(int Theme, int iPartId, int iStateId, int iPropId, ref TIntList pIntList);
}
