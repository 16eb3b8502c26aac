/*
 * Handler signature given the sender and an int Nr.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
	public delegate void TLMDOnPanelClick(object Sender, int Nr);
}
