/*
 * Three byte usage types: FUT_PLAYING 0, FUT_EDITING 1, FUT_GENERIC 2; default(T) is FUT_PLAYING.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
	public enum tagFILE_USAGE_TYPE : byte
	{
		FUT_PLAYING = 0,
		FUT_EDITING,
		FUT_GENERIC
	}
}
