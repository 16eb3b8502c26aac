/*
 * Three byte draw types: tdtNormal 0, tdtShadowed 1, tdtRaised 2.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDTextDrawType : byte
	{
		tdtNormal = 0,
		tdtShadowed,
		tdtRaised
	}
}
