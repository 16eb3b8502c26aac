/*
 * Handler signature given one TLMDTaskDialogCommonButton AButtonId and a ref bool ANoCloseDialog
 * that is written back to the caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public delegate void TLMDOnTaskDialogCommonButtonClick(object Sender, TLMDTaskDialogCommonButton AButtonId, ref bool ANoCloseDialog);
}
