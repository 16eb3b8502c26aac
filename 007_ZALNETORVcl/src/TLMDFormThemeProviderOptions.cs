/*
 * Flags set over TLMDFormThemeProviderOption: ftpShowSysButton 0x1, ftpThemedNCArea 0x2, both
 * together 0x3, neither 0.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORThemes")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDFormThemeProviderOption))]
	public enum TLMDFormThemeProviderOptions : byte
	{
		ftpShowSysButton = 0x1,
		ftpThemedNCArea = 0x2
	}
}
