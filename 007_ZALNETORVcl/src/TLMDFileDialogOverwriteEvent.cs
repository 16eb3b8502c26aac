/*
 * Handler signature whose ref Response lets the handler return a TLMDFileDialogOverwriteResponse
 * to the caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public delegate void TLMDFileDialogOverwriteEvent(object Sender, ref TLMDFileDialogOverwriteResponse Response);
}
