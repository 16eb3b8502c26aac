/*
 * Four byte tile modes: tmNone 0, tmCenter 1, tmStretch 2, tmTile 3.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDTileMode : byte
	{
		tmNone = 0,
		tmCenter,
		tmStretch,
		tmTile
	}
}
