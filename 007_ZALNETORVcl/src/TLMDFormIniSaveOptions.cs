/*
 * Flags set over TLMDFormIniSaveOption: each member is 1 shifted by its ordinal, so soPos (2) is
 * 0x4 and soColor | soSize is 0x9.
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
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDFormIniSaveOption))]
	public enum TLMDFormIniSaveOptions : byte
	{
		soColor = 0x1,
		soFont = 0x2,
		soPos = 0x4,
		soSize = 0x8,
		soState = 0x10
	}
}
