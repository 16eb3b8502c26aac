/*
 * Nine byte glyph kinds, gkCustom at 0 through gkFont at 8; default(T) yields gkCustom.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonBase")]
	public enum TLMDGlyphKind : byte
	{
		gkCustom = 0,
		gkEllipsis,
		gkFile,
		gkFolder,
		gkCalculator,
		gkCalender,
		gkSearch,
		gkColor,
		gkFont
	}
}
