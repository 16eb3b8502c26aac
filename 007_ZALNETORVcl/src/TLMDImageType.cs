/*
 * Two byte image kinds: itImage 0 and itMask 1.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORImageList")]
	public enum TLMDImageType : byte
	{
		itImage = 0,
		itMask
	}
}
