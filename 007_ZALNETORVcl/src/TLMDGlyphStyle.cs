/*
 * Two byte glyph styles: gsStandard 0, which default(T) gives, and gsExplorer 1.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGlyph")]
	public enum TLMDGlyphStyle : byte
	{
		gsStandard = 0,
		gsExplorer
	}
}
