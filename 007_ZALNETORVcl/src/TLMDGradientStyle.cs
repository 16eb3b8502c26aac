/*
 * Ten byte gradient styles, gstHorizontal 0 through gstTopRightDiagonal 9, held one value at a
 * time rather than as a set.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDGradientStyle : byte
	{
		gstHorizontal = 0,
		gstVertical,
		gstSquare,
		gstElliptic,
		gstTopLeft,
		gstTopRight,
		gstBottomLeft,
		gstBottomRight,
		gstTopLeftDiagonal,
		gstTopRightDiagonal
	}
}
