/*
 * Enumerations for how state colors are chosen and a flag set of form theme provider options.
 */
namespace ZALNETOR.Vcl.ZALNETORThemes {
	public enum TLMDStateColorMode : byte {
		scmTheme = 0,
		scmNoChange = 1,
		scmCustom = 2,
	}
	[System.Serializable]
	[Borland.Delphi.System.TSetElementTypeAttribute(typeof(TLMDFormThemeProviderOption))]
	[System.FlagsAttribute]
	public enum TLMDFormThemeProviderOptions : byte {
		ftpShowSysButton = 1,
		ftpThemedNCArea = 2,
	}
}
