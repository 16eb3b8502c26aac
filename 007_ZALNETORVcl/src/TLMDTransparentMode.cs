/*
 * Four byte transparency modes, tpNone 0 through tpRBTranspColor 3; default(T) is tpNone.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDTransparentMode : byte
	{
		tpNone = 0,
		tpRestoreBack,
		tpTransparentColor,
		tpRBTranspColor
	}
}
