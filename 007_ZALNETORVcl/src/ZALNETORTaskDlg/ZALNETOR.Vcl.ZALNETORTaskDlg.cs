/*
 * Declares the task dialog's common buttons, behaviour flags, icons and progress states, plus
 * handler types for button clicks, the checked state, hyperlinks and timer ticks. Buttons and
 * flags each come as an ordinal enum and a [Flags] set whose bits are 1 shifted by the ordinal.
 * The click handlers take ANoCloseDialog by ref, so the value a handler sets reaches the caller.
 */
namespace ZALNETOR.Vcl.ZALNETORTaskDlg {
using System;
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORTaskDialog;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Forms;
public enum TLMDTaskDialogCommonButton : byte {
	tdcbOk = 0,
	tdcbYes = 1,
	tdcbNo = 2,
	tdcbCancel = 3,
	tdcbRetry = 4,
	tdcbClose = 5
}

/// <summary>
/// tdcbClose, ordinal 5, is 1 shl 5 = 32, and all six bits fit in a byte.
/// </summary>
[Serializable]
[TSetElementType(typeof(TLMDTaskDialogCommonButton))]
[Flags]
public enum TLMDTaskDialogCommonButtons : byte {
	tdcbOk = 1,
	tdcbYes = 2,
	tdcbNo = 4,
	tdcbCancel = 8,
	tdcbRetry = 16,
	tdcbClose = 32
}

public enum TLMDTaskDialogFlag : byte {
	tdfEnableHyperlinks = 0,
	tdfUseHiconMain = 1,
	tdfUseHiconFooter = 2,
	tdfAllowDialogCancellation = 3,
	tdfUseCommandLinks = 4,
	tdfUseCommandLinksNoIcon = 5,
	tdfExpandFooterArea = 6,
	tdfExpandedByDefault = 7,
	tdfVerificationFlagChecked = 8,
	tdfShowProgressBar = 9,
	tdfShowMarqueeProgressBar = 10,
	tdfCallbackTimer = 11,
	tdfPositionRelativeToWindow = 12,
	tdfRtlLayout = 13,
	tdfNoDefaultRadioButton = 14,
	tdfCanBeMinimized = 15
}

/// <summary>
/// Sixteen flags fill all sixteen bits of the ushort, up to tdfCanBeMinimized = 1 shl 15 = 32768,
/// so no further flag can fit.
/// </summary>
[Serializable]
[TSetElementType(typeof(TLMDTaskDialogFlag))]
[Flags]
public enum TLMDTaskDialogFlags : ushort {
	tdfEnableHyperlinks = 1,
	tdfUseHiconMain = 2,
	tdfUseHiconFooter = 4,
	tdfAllowDialogCancellation = 8,
	tdfUseCommandLinks = 16,
	tdfUseCommandLinksNoIcon = 32,
	tdfExpandFooterArea = 64,
	tdfExpandedByDefault = 128,
	tdfVerificationFlagChecked = 256,
	tdfShowProgressBar = 512,
	tdfShowMarqueeProgressBar = 1024,
	tdfCallbackTimer = 2048,
	tdfPositionRelativeToWindow = 4096,
	tdfRtlLayout = 8192,
	tdfNoDefaultRadioButton = 16384,
	tdfCanBeMinimized = 32768
}

public enum TLMDTaskDlgIcon : byte {
	tdiBlank = 0,
	tdiWarning = 1,
	tdiQuestion = 2,
	tdiError = 3,
	tdiInformation = 4,
	tdiBlankAgain = 5,
	tdiShield = 6
}

public enum TLMDTaskDlgProgressState : byte {
	tdpsNormal = 0,
	tdpsError = 1,
	tdsPaused = 2
}

public delegate void TLMDOnTaskDialogButtonClick(object Sender, ref bool ANoCloseDialog);

public delegate void TLMDOnTaskDialogChecked(object Sender, bool AState);

public delegate void TLMDOnTaskDialogCommonButtonClick(object Sender, TLMDTaskDialogCommonButton AButtonId, ref bool ANoCloseDialog);

public delegate void TLMDOnTaskDialogHyperlink(object Sender, string AHref);

/// <summary>
/// The tick count is an unsigned 32-bit value, from 0 to 4294967295.
/// </summary>
public delegate void TLMDOnTaskDialogTimer(object Sender, uint ATickCount);

} // namespace ZALNETOR.Vcl.ZALNETORTaskDlg
