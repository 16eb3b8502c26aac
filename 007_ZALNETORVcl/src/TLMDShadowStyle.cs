/*
 * Three byte shadow styles: hssNone 0, hssSolid 1, hssTracing 2.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDShadowStyle : byte
	{
		hssNone = 0,
		hssSolid,
		hssTracing
	}
}
