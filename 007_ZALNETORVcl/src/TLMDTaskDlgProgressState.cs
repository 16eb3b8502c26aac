/*
 * Three byte progress states: tdpsNormal 0, tdpsError 1, tdsPaused 2.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public enum TLMDTaskDlgProgressState : byte
	{
		tdpsNormal = 0,
		tdpsError,
		tdsPaused
	}
}
