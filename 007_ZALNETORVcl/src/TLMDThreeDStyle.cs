/*
 * Eleven byte 3D styles, tdNone 0 through tdExtrudeEnh 10. default(T) is tdNone, and each value is
 * chosen alone, not combined.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDThreeDStyle : byte
	{
		tdNone = 0,
		tdSunken,
		tdRaised,
		tdSunkenShadow,
		tdRaisedShadow,
		tdPColorSunken,
		tdPColorRaised,
		tdShadow,
		tdOutline,
		tdExtrude,
		tdExtrudeEnh
	}
}
