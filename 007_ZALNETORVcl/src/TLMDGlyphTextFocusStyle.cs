/*
 * Five byte focus styles, fcControl 0 to fcNone 4; fcNone is the last value, not the zero default.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDGlyphTextFocusStyle : byte
	{
		fcControl = 0,
		fcText,
		fcGlyph,
		fcGlyphText,
		fcNone
	}
}
