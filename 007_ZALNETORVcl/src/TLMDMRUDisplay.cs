/*
 * Two byte display modes: mdFileName 0, the default(T) value, and mdDefault 1.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseMRUList")]
	public enum TLMDMRUDisplay : byte
	{
		mdFileName = 0,
		mdDefault
	}
}
