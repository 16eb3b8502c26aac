/*
 * Seven byte item class kinds, icImageList 0 through icInvalid 6; default(T) is icImageList, not
 * icInvalid.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomContainer")]
	public enum TLMDListItemClassType : byte
	{
		icImageList = 0,
		icBitmap,
		icWave,
		icStringList,
		icGeneric,
		icImageListItem,
		icInvalid
	}
}
