/*
 * Three byte text modes for a meter: toNoText 0, toCaption 1, toPercent 2.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDMeterTextOptions : byte
	{
		toNoText = 0,
		toCaption,
		toPercent
	}
}
