/*
 * Seven byte icon values, tdiBlank 0 through tdiShield 6; tdiBlank and tdiBlankAgain are distinct
 * values, 0 and 5.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public enum TLMDTaskDlgIcon : byte
	{
		tdiBlank = 0,
		tdiWarning,
		tdiQuestion,
		tdiError,
		tdiInformation,
		tdiBlankAgain,
		tdiShield
	}
}
