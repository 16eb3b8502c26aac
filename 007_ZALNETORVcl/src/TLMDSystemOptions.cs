/*
 * Flags set over TLMDSystemOption: soSetHintFont 0x1, soSetIconFont 0x2, soSetMenuFont 0x4; all
 * three give 0x7.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORApplicationCtrl")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDSystemOption))]
	public enum TLMDSystemOptions : byte
	{
		soSetHintFont = 0x1,
		soSetIconFont = 0x2,
		soSetMenuFont = 0x4
	}
}
