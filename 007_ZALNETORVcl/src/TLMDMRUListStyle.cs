/*
 * Three byte list styles: msAfterItem 0, msBeforeItem 1, msCreateSubMenu 2.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBaseMRUList")]
	public enum TLMDMRUListStyle : byte
	{
		msAfterItem = 0,
		msBeforeItem,
		msCreateSubMenu
	}
}
