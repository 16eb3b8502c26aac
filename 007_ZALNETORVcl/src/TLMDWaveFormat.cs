/*
 * Two byte wave formats: wfUnknown 0, the default(T) value, and wfPCM 1.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORWave")]
	public enum TLMDWaveFormat : byte
	{
		wfUnknown = 0,
		wfPCM
	}
}
