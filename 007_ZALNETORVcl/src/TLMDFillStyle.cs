/*
 * Six byte values for a fill style, from sfNone at 0 to sfGradient at 5; default(T) is sfNone.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDFillStyle : byte
	{
		sfNone = 0,
		sfBrushBitmap,
		sfBrush,
		sfBitmap,
		sfBitmapList,
		sfGradient
	}
}
