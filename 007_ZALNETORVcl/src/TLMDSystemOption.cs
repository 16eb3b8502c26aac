/*
 * Three byte system options, soSetHintFont 0 to soSetMenuFont 2, which are the bit positions used
 * by TLMDSystemOptions.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORApplicationCtrl")]
	public enum TLMDSystemOption : byte
	{
		soSetHintFont = 0,
		soSetIconFont,
		soSetMenuFont
	}
}
