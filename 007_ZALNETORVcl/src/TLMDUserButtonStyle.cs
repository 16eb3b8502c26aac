/*
 * Fourteen byte button styles, ubsWin31 0 through ubsWin40Ext 13. default(T) is ubsWin31, and
 * inserting a member would renumber every member after it.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORButtonBase")]
	public enum TLMDUserButtonStyle : byte
	{
		ubsWin31 = 0,
		ubsWin40,
		ubsDelphi,
		ubsDelphiFlat,
		ubsFlat,
		ubsFlatUnColored,
		ubsNavigator,
		ubsExplorer,
		ubsExplorerColored,
		ubsIntegrated,
		ubsCombo,
		ubsOffice,
		ubsOfficeTransp,
		ubsWin40Ext
	}
}
