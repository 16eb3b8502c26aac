/*
 * Handler signature carrying the sender, a control id dwIDCtl and an item id dwIDItem.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public delegate void TLMDFileDialogItemSelected(object Sender, int dwIDCtl, int dwIDItem);
}
