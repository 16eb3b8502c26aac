/*
 * Handler signature passing a TLMDBoundsChangeStates State by value, so the handler cannot change
 * it for the caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseGraphicControl")]
	public delegate void TLMDOnBoundsChangeEvent(object Sender, TLMDBoundsChangeStates State);
}
