/*
 * Handler signature reporting a check button change: a control id dwIDCtl and a bool AChecked.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public delegate void TLMDFileDialogCheckButtonToggled(object Sender, int dwIDCtl, bool AChecked);
}
