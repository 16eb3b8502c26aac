/*
 * Handler signature whose ref bool CanClose lets the handler write a close decision back to the
 * caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public delegate void TLMDFileDialogCloseEvent(object Sender, ref bool CanClose);
}
