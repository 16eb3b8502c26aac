/*
 * Handler signature given a string aValue and a ref bool Remove that the handler can set for the
 * caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseMRUList")]
	public delegate void TLMDMRUClickEvent(object Sender, string aValue, ref bool Remove);
}
