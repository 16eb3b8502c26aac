/*
 * Handler signature whose ref bool ANoCloseDialog the handler may set, and the caller reads it
 * after the call.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public delegate void TLMDOnTaskDialogButtonClick(object Sender, ref bool ANoCloseDialog);
}
