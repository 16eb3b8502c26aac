/*
 * Flags set over TLMDFrameSide with each bit 1 << ordinal; all four sides combine to 0xF, and no
 * sides is 0.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDFrameSide))]
	public enum TLMDFrameSides : byte
	{
		fsBottom = 0x1,
		fsLeft = 0x2,
		fsRight = 0x4,
		fsTop = 0x8
	}
}
