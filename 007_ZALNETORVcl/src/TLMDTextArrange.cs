/*
 * Eight byte text placements, taLeft 0 through taBottomLeft 7; default(T) is taLeft.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDTextArrange : byte
	{
		taLeft = 0,
		taLeftTop,
		taRight,
		taRightTop,
		taTop,
		taTopLeft,
		taBottom,
		taBottomLeft
	}
}
