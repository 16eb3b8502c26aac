/*
 * Two byte orientations: toHorizontal 0, the default(T) value, and toVertical 1.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDOrientation : byte
	{
		toHorizontal = 0,
		toVertical
	}
}
