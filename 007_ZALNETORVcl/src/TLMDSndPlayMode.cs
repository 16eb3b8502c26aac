/*
 * Three byte play modes: sdSync 0, sdAsync 1, sdLoop 2; default(T) is sdSync.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORWave")]
	public enum TLMDSndPlayMode : byte
	{
		sdSync = 0,
		sdAsync,
		sdLoop
	}
}
