/*
 * Sixteen byte flags, tdfEnableHyperlinks 0 through tdfCanBeMinimized 15, each the bit position of
 * the same member in TLMDTaskDialogFlags.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	public enum TLMDTaskDialogFlag : byte
	{
		tdfEnableHyperlinks = 0,
		tdfUseHiconMain,
		tdfUseHiconFooter,
		tdfAllowDialogCancellation,
		tdfUseCommandLinks,
		tdfUseCommandLinksNoIcon,
		tdfExpandFooterArea,
		tdfExpandedByDefault,
		tdfVerificationFlagChecked,
		tdfShowProgressBar,
		tdfShowMarqueeProgressBar,
		tdfCallbackTimer,
		tdfPositionRelativeToWindow,
		tdfRtlLayout,
		tdfNoDefaultRadioButton,
		/// <summary>
		/// Ordinal 15 is the highest bit position a ushort set can hold, 0x8000.
		/// </summary>
		tdfCanBeMinimized
	}
}
