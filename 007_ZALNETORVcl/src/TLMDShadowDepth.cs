/*
 * Subrange type whose attributes record 0 to 40 on byte storage. Only MinValue and MaxValue are
 * named, and C# itself still accepts a cast past 40.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	[TUInt32SubrangeAttribute(0, 40, typeof(byte))]
	[TSubrangeAttribute]
	public enum TLMDShadowDepth : byte
	{
		MinValue = 0,
		MaxValue = 40
	}
}
