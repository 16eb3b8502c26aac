/*
 * Four byte corner values: toBottomLeft 0, toBottomRight 1, toTopLeft 2, toTopRight 3.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDThreeDOrientation : byte
	{
		toBottomLeft = 0,
		toBottomRight,
		toTopLeft,
		toTopRight
	}
}
