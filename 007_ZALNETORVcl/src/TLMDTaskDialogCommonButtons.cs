/*
 * Flags set over TLMDTaskDialogCommonButton with each bit 1 << ordinal, so tdcbCancel (3) is 0x8
 * and tdcbYes | tdcbNo is 0x6; 0 means no buttons.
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
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDTaskDialogCommonButton))]
	public enum TLMDTaskDialogCommonButtons : byte
	{
		tdcbOk = 0x1,
		tdcbYes = 0x2,
		tdcbNo = 0x4,
		tdcbCancel = 0x8,
		tdcbRetry = 0x10,
		tdcbClose = 0x20
	}
}
