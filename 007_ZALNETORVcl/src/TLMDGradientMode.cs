/*
 * Two byte gradient modes: gmTwoColors 0, the default(T) value, and gmColorArray 1.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGradient")]
	public enum TLMDGradientMode : byte
	{
		gmTwoColors = 0,
		gmColorArray
	}
}
