/*
 * Flags set over TLMDFormOption in one byte; each bit is 1 << ordinal, so foTryAdaptRes (2) is 0x4
 * and all four give 0xF.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormPersistent")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDFormOption))]
	public enum TLMDFormOptions : byte
	{
		foAutoCenter = 0x1,
		foAutoShow = 0x2,
		foTryAdaptRes = 0x4,
		foRestoreOnce = 0x8
	}
}
