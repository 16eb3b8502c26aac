/*
 * Four byte list options, moFileNameOnly 0 to moSubClearOption 3, giving bit positions in
 * TLMDMRUListOptions.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseMRUList")]
	public enum TLMDMRUListOption : byte
	{
		moFileNameOnly = 0,
		moShowAccel,
		moSubIfEmpty,
		moSubClearOption
	}
}
