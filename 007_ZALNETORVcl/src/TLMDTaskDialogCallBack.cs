/*
 * Callback signature that returns an int marked HRESULT. It is given a window handle hwndDlg, a
 * uint Msg, two handle-sized values wp and lp, and dwRefData.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDialog")]
	[return : global::Borland.Vcl.Windows.HRESULT]
	public delegate int TLMDTaskDialogCallBack([global::Borland.Vcl.Windows.THandle] nint hwndDlg, uint Msg, [global::Borland.Vcl.Windows.THandle] nint wp, [global::Borland.Vcl.Windows.THandle] nint lp, nint dwRefData);
}
