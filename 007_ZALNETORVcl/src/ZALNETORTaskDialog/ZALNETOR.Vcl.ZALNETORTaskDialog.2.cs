namespace ZALNETOR.Vcl.ZALNETORTaskDialog {
using System;
using Borland.Delphi.System;
using Borland.Vcl.SysInit;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;

/// <summary>
/// Returns an HRESULT; hwndDlg is the native dialog handle and wp, lp the message parameters.
/// </summary>
[return: HRESULT]
public delegate int TLMDTaskDialogCallBack([HWND] uint hwndDlg, uint Msg, int wp, int lp, IntPtr dwRefData);
} // namespace ZALNETOR.Vcl.ZALNETORTaskDialog
