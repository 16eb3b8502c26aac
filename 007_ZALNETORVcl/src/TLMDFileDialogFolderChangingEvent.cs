/*
 * Handler signature with a ref bool CanChange, so an assignment in the handler is seen by the
 * caller after it returns.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public delegate void TLMDFileDialogFolderChangingEvent(object Sender, ref bool CanChange);
}
