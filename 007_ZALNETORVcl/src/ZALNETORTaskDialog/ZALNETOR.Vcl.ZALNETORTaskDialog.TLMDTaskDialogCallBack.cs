/*
 * Declares a task dialog callback type that takes a window handle, a message, two int parameters
 * and reference data, and returns an HRESULT.
 */
namespace ZALNETOR.Vcl.ZALNETORTaskDialog {
using System;

using Borland.Vcl.Windows;

[return: HRESULT]
public delegate int TLMDTaskDialogCallBack([HWND] uint hwndDlg, uint Msg, int wp, int lp, IntPtr dwRefData);
} // namespace ZALNETOR.Vcl.ZALNETORTaskDialog
