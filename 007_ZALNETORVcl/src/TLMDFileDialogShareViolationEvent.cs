/*
 * Handler signature whose ref Response passes a TLMDFileDialogShareViolationResponse back to the
 * caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public delegate void TLMDFileDialogShareViolationEvent(object Sender, ref TLMDFileDialogShareViolationResponse Response);
}
