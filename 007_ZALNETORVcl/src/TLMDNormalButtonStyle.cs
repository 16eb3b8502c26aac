/*
 * Three byte button styles: nbsAutoDetect 0, which default(T) gives, then nbsWin31 and nbsWin40.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonBase")]
	public enum TLMDNormalButtonStyle : byte
	{
		nbsAutoDetect = 0,
		nbsWin31,
		nbsWin40
	}
}
