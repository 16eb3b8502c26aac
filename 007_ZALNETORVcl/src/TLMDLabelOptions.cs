/*
 * Flags set over TLMDLabelOption with each bit 1 << ordinal, so loEditControl (2) is 0x4 and both
 * ellipsis options together are 0x3.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseLabel")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDLabelOption))]
	public enum TLMDLabelOptions : byte
	{
		loPathEllipsis = 0x1,
		loEndEllipsis = 0x2,
		loEditControl = 0x4,
		loShowLabelHint = 0x8
	}
}
