/*
 * Six byte button ids, tdcbOk 0 through tdcbClose 5, paired by ordinal with
 * TLMDTaskDialogCommonButtons bits.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public enum TLMDTaskDialogCommonButton : byte
	{
		tdcbOk = 0,
		tdcbYes,
		tdcbNo,
		tdcbCancel,
		tdcbRetry,
		tdcbClose
	}
}
