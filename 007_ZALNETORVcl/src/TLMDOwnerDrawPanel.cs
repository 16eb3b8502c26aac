#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	/// <summary>
	/// Nr is the panel number. The handler draws into aRect on Canvas.
	/// </summary>
	[global::Borland.Delphi.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
	public delegate void TLMDOwnerDrawPanel(object Sender, int Nr, TRect aRect, TCanvas Canvas);
}
