/*
 * Handler signature given a TControl AControl and a ref bool ACanSetController that the handler
 * can set for the caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Controls;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFaceController")]
	public delegate void TLMDSetFaceControllerEvent(object Sender, TControl AControl, ref bool ACanSetController);
}
