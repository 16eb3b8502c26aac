/*
 * Ten byte item kinds, hitChar 0 through hitIndent 9; default(T) is hitChar.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDHTMLUnit")]
	public enum TLMDHTMLItemType : byte
	{
		hitChar = 0,
		hitSoftBreak,
		hitBreak,
		hitPara,
		hitBitmap,
		hitHR,
		hitLI,
		hitUL,
		hitOL,
		hitIndent
	}
}
