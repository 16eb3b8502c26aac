/*
 * Two byte options, ftpShowSysButton 0 and ftpThemedNCArea 1, which are the bit positions in
 * TLMDFormThemeProviderOptions.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORThemes")]
	public enum TLMDFormThemeProviderOption : byte
	{
		ftpShowSysButton = 0,
		ftpThemedNCArea
	}
}
