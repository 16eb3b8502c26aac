/*
 * Handler signature given the sender and a uint ATickCount.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public delegate void TLMDOnTaskDialogTimer(object Sender, uint ATickCount);
}
