/*
 * Three byte colour modes: scmTheme 0, scmNoChange 1, scmCustom 2; default(T) is scmTheme.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORThemes")]
	public enum TLMDStateColorMode : byte
	{
		scmTheme = 0,
		scmNoChange,
		scmCustom
	}
}
