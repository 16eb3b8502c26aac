/*
 * Handler signature carrying only the sender and a control id dwIDCtl.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public delegate void TLMDFileDialogItemNotify(object Sender, int dwIDCtl);
}
