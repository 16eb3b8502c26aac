/*
 * Four byte meter directions: horizontal 0, vertical 1, and their reverse forms 2 and 3.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDMeterDirection : byte
	{
		mdHorizontal = 0,
		mdVertical,
		mdHorizontalReverse,
		mdVerticalReverse
	}
}
