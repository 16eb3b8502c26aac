/*
 * Handler signature with four ref ints, MinWidth, MinHeight, MaxWidth and MaxHeight, each writable
 * by the handler for the caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormPersistent")]
	public delegate void TLMDTrackInfoEvent(object Sender, ref int MinWidth, ref int MinHeight, ref int MaxWidth, ref int MaxHeight);
}
