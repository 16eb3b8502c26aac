/*
 * Subrange type whose attributes record 0 to 5 on byte storage. Only the bounds are named, so
 * values in between need casts such as (TLMDNumGlyphs)2.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGlyph")]
	[TSubrangeAttribute]
	[TUInt32SubrangeAttribute(0, 5, typeof(byte))]
	public enum TLMDNumGlyphs : byte
	{
		MinValue = 0,
		MaxValue = 5
	}
}
