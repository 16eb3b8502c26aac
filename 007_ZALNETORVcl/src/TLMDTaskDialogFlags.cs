/*
 * Flags set over TLMDTaskDialogFlag on a ushort. Each member is 1 << ordinal, and the 16 members
 * fill every bit, so all flags set is 0xFFFF.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTaskDlg")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDTaskDialogFlag))]
	public enum TLMDTaskDialogFlags : ushort
	{
		/// <summary>
		/// The empty set is 0; tdfEnableHyperlinks | tdfCallbackTimer gives 0x801.
		/// </summary>
		tdfEnableHyperlinks = 0x1,
		tdfUseHiconMain = 0x2,
		tdfUseHiconFooter = 0x4,
		tdfAllowDialogCancellation = 0x8,
		tdfUseCommandLinks = 0x10,
		tdfUseCommandLinksNoIcon = 0x20,
		tdfExpandFooterArea = 0x40,
		tdfExpandedByDefault = 0x80,
		tdfVerificationFlagChecked = 0x100,
		tdfShowProgressBar = 0x200,
		tdfShowMarqueeProgressBar = 0x400,
		tdfCallbackTimer = 0x800,
		tdfPositionRelativeToWindow = 0x1000,
		tdfRtlLayout = 0x2000,
		tdfNoDefaultRadioButton = 0x4000,
		tdfCanBeMinimized = 0x8000
	}
}
