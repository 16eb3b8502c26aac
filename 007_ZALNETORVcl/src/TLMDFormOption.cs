/*
 * Byte enum of four form options, foAutoCenter 0 to foRestoreOnce 3, paired by ordinal with
 * TLMDFormOptions bits.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormPersistent")]
	public enum TLMDFormOption : byte
	{
		foAutoCenter = 0,
		foAutoShow,
		foTryAdaptRes,
		foRestoreOnce
	}
}
