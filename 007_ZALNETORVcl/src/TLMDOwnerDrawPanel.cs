/*
 * Handler signature for drawing: an int Nr, a TRect aRect and the TCanvas to paint on.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.Types;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
	public delegate void TLMDOwnerDrawPanel(object Sender, int Nr, TRect aRect, TCanvas Canvas);
}
