/*
 * Delegate reading one theme property into a LongBool that is passed by ref.
 */
using Borland.Delphi.System;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	[return: HRESULT]
	public delegate int GetThemeBoolProc(int Theme, int iPartId, int iStateId, int iPropId, ref LongBool pfVal);
}
