/*
 * Three byte panel styles: spText 0, spOwnerDraw 1, spPanel 2; default(T) is spText.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
	public enum TLMDStatusPanelStyle : byte
	{
		spText = 0,
		spOwnerDraw,
		spPanel
	}
}
