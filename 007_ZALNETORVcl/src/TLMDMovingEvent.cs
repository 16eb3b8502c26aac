/*
 * Handler signature given x and y and a ref bool Cancel that the handler can set for the caller to
 * read.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormPersistent")]
	public delegate void TLMDMovingEvent(object Sender, int x, int y, ref bool Cancel);
}
