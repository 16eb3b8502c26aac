/*
 * Four byte label options, loPathEllipsis 0 to loShowLabelHint 3, each the bit position in
 * TLMDLabelOptions.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseLabel")]
	public enum TLMDLabelOption : byte
	{
		loPathEllipsis = 0,
		loEndEllipsis,
		loEditControl,
		loShowLabelHint
	}
}
