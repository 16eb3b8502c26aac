/*
 * Three byte vertical alignments: vaTop 0, vaMiddle 1, vaBottom 2.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDVerticalAlign : byte
	{
		vaTop = 0,
		vaMiddle,
		vaBottom
	}
}
