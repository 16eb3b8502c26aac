/*
 * Byte enum of five save options, soColor 0 through soState 4, each the bit position of the same
 * member in TLMDFormIniSaveOptions.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormPersistent")]
	public enum TLMDFormIniSaveOption : byte
	{
		soColor = 0,
		soFont,
		soPos,
		soSize,
		soState
	}
}
