/*
 * Handler signature given the sender and an AHref string.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public delegate void TLMDOnTaskDialogHyperlink(object Sender, string AHref);
}
