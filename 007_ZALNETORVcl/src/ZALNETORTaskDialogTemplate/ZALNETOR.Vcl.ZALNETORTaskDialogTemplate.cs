using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORTaskDialogTemplate
{
  public class Unit
  {
    /// <summary>
    /// Fallback for TaskDialogIndirect when comctl32 lacks the export; it shows a built-in form
    /// driven by the same config structure.
    /// </summary>
    [return: Borland.Vcl.Windows.HRESULT]
    public static int TaskDialogIndirect(ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOGCONFIG ptc, ref int pnButton, ref int pnRadioButton, ref bool pfVerificationFlagChecked)
    {
      TLMDCustomTaskDialog dlg = new TLMDCustomTaskDialog(null);
      try
      {
        // The config must be assigned before PrepareTaskDialog, which builds the form from it.
        dlg.FConfig = ptc;
        // The form has its window first, as the native dialog, so the "constructed" and "created"
        // notifications PrepareTaskDialog sends reach the callback.
        dlg.HandleNeeded();
        dlg.PrepareTaskDialog();
        // Captures the start tick just before showing, so timer callbacks measure elapsed time
        // from display.
        dlg.FTimerCount = Borland.Vcl.Windows.Unit.GetTickCount();
        // The answer is an HRESULT as the native call's: S_OK once the form was shown; the choice is in the out values.
        dlg.ShowModal();
        int Result = 0;
        // The out values are read after ShowModal returns and before Free, while the form still
        // exists.
        pfVerificationFlagChecked = dlg.FVerification.Checked;
        // The modal result is the id of the button that closed the form (TriggerButtonClick sets
        // it), or mrCancel, IDCANCEL as the native dialog's, where it was closed without one.
        pnButton = dlg.ModalResult;
        pnRadioButton = dlg.GetResultRadioButtonId();
        return Result;
      }
      finally
      {
        // The form is always freed, even if showing it throws.
        dlg.Free();
      }
    }

    /// <summary>
    /// Fallback for TaskDialog; it fills a TASKDIALOGCONFIG and routes through the indirect
    /// fallback so both entry points share one form.
    /// </summary>
    [return: Borland.Vcl.Windows.HRESULT]
    public static int TaskDialog([Borland.Vcl.Windows.HWND] uint hwndParent, uint hInstance, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string pszWindowTitle, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string pszMainInstruction, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string pszContent, uint dwCommonButtons, int pszIcon, ref int pnButton)
    {
      ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOGCONFIG TaskConfig = new ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOGCONFIG();
      // cbSize must hold the marshaled size of the structure, the value the Win32 API expects.
      TaskConfig.cbSize = (uint)(Marshal.SizeOf(typeof(ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOGCONFIG)));
      TaskConfig.hInstance = hInstance;
      TaskConfig.hwndParent = hwndParent;
      TaskConfig.pszWindowTitle = pszWindowTitle;
      TaskConfig.pszMainInstruction = pszMainInstruction;
      TaskConfig.pszContent = pszContent;
      TaskConfig.dwCommonButtons = dwCommonButtons;
      TaskConfig.hMainIcon.pszIcon = pszIcon;
      // The simple API has no radio or verification outputs, so these locals receive values that
      // are then discarded.
      int pnRadioButton = 0;
      bool pfVerificationFlagChecked = false;
      return ZALNETOR.Vcl.ZALNETORTaskDialogTemplate.Unit.TaskDialogIndirect(TaskConfig, ref pnButton, ref pnRadioButton, ref pfVerificationFlagChecked);
    }
  }
}
