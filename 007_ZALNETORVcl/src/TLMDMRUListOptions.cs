/*
 * Flags set over TLMDMRUListOption with each bit 1 << ordinal, so moSubIfEmpty (2) is 0x4 and
 * moFileNameOnly | moShowAccel is 0x3.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseMRUList")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDMRUListOption))]
	public enum TLMDMRUListOptions : byte
	{
		moFileNameOnly = 0x1,
		moShowAccel = 0x2,
		moSubIfEmpty = 0x4,
		moSubClearOption = 0x8
	}
}
