/*
 * Delegate returning a LongBool directly rather than an HRESULT-marked int.
 */
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	public delegate LongBool GetThemeSysBoolProc(int Theme, int iBoolId);
}
