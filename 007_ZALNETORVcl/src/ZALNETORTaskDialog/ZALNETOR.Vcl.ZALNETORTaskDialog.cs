/*
 * Declares the task dialog flag, message, notification, icon, button and progress-bar constants,
 * and imports TaskDialog and TaskDialogIndirect from comctl32 under other managed names. The
 * static constructor hands Finalization to a runtime finalize handler and then runs Initialize,
 * which loads comctl32 and records whether each export exists. The public TaskDialog and
 * TaskDialogIndirect wrappers read those flags on every call. When the native function was found
 * they call it, and otherwise they pass the same arguments to the template unit's form-based
 * version, so callers use one signature either way.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using System;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORTaskDialog
{
  public class Unit
  {
    /// <summary>
    /// Bit flags for a dialog's flags value; each uses its own bit, so several can be ORed
    /// together.
    /// </summary>
    public const byte TDF_ENABLE_HYPERLINKS = 0x1;
    public const byte TDF_USE_HICON_MAIN = 0x2;
    public const byte TDF_USE_HICON_FOOTER = 0x4;
    public const byte TDF_ALLOW_DIALOG_CANCELLATION = 0x8;
    public const byte TDF_USE_COMMAND_LINKS = 0x10;
    public const byte TDF_USE_COMMAND_LINKS_NO_ICON = 0x20;
    public const byte TDF_EXPAND_FOOTER_AREA = 0x40;
    public const byte TDF_EXPANDED_BY_DEFAULT = 0x80;
    public const ushort TDF_VERIFICATION_FLAG_CHECKED = 0x100;
    public const ushort TDF_SHOW_PROGRESS_BAR = 0x200;
    public const ushort TDF_SHOW_MARQUEE_PROGRESS_BAR = 0x400;
    public const ushort TDF_CALLBACK_TIMER = 0x800;
    public const ushort TDF_POSITION_RELATIVE_TO_WINDOW = 0x1000;
    public const ushort TDF_RTL_LAYOUT = 0x2000;
    public const ushort TDF_NO_DEFAULT_RADIO_BUTTON = 0x4000;
    public const ushort TDF_CAN_BE_MINIMIZED = 0x8000;
    /// <summary>
    /// Window messages sent to a shown task dialog to change it while it runs.
    /// </summary>
    public const ushort TDM_NAVIGATE_PAGE = 0x465;
    public const ushort TDM_CLICK_BUTTON = 0x466;
    public const ushort TDM_SET_MARQUEE_PROGRESS_BAR = 0x467;
    public const ushort TDM_SET_PROGRESS_BAR_STATE = 0x468;
    public const ushort TDM_SET_PROGRESS_BAR_RANGE = 0x469;
    public const ushort TDM_SET_PROGRESS_BAR_POS = 0x46A;
    public const ushort TDM_SET_PROGRESS_BAR_MARQUEE = 0x46B;
    public const ushort TDM_SET_ELEMENT_TEXT = 0x46C;
    public const ushort TDM_CLICK_RADIO_BUTTON = 0x46E;
    public const ushort TDM_ENABLE_BUTTON = 0x46F;
    public const ushort TDM_ENABLE_RADIO_BUTTON = 0x470;
    public const ushort TDM_CLICK_VERIFICATION = 0x471;
    public const ushort TDM_UPDATE_ELEMENT_TEXT = 0x472;
    public const ushort TDM_SET_BUTTON_ELEVATION_REQUIRED_STATE = 0x473;
    public const ushort TDM_UPDATE_ICON = 0x474;
    public const ushort TDM_UPDATE_FLAGS = 0x482;
    /// <summary>
    /// Notification codes the dialog passes to its callback.
    /// </summary>
    public const byte TDN_CREATED = 0x0;
    public const byte TDN_NAVIGATED = 0x1;
    public const byte TDN_BUTTON_CLICKED = 0x2;
    public const byte TDN_HYPERLINK_CLICKED = 0x3;
    public const byte TDN_TIMER = 0x4;
    public const byte TDN_DESTROYED = 0x5;
    public const byte TDN_RADIO_BUTTON_CLICKED = 0x6;
    public const byte TDN_DIALOG_CONSTRUCTED = 0x7;
    public const byte TDN_VERIFICATION_CLICKED = 0x8;
    public const byte TDN_HELP = 0x9;
    public const byte TDN_EXPANDO_BUTTON_CLICKED = 0xA;
    public const byte TD_ICON_BLANK = 0x64;
    public const byte TD_ICON_WARNING = 101;
    public const byte TD_ICON_QUESTION = 102;
    public const byte TD_ICON_ERROR = 103;
    public const byte TD_ICON_INFORMATION = 104;
    public const byte TD_ICON_BLANK_AGAIN = 105;
    public const byte TD_ICON_SHIELD = 106;
    public const byte TDE_CONTENT = 0x0;
    public const byte TDE_EXPANDED_INFORMATION = 0x1;
    public const byte TDE_FOOTER = 0x2;
    public const byte TDE_MAIN_INSTRUCTION = 0x3;
    public const byte TDIE_ICON_MAIN = 0x0;
    public const byte TDIE_ICON_FOOTER = 0x1;
    /// <summary>
    /// Stock icons for the icon argument, given in place of a resource id.
    /// </summary>
    public const int TD_WARNING_ICON = 0xFFFF;
    public const int TD_ERROR_ICON = 0xFFFE;
    public const int TD_INFORMATION_ICON = 0xFFFD;
    public const int TD_SHIELD_ICON = 0xFFFC;
    /// <summary>
    /// Common-button bits for dwCommonButtons; OK with Cancel is 0x1 | 0x8 = 0x9.
    /// </summary>
    public const byte TDCBF_OK_BUTTON = 0x1;
    public const byte TDCBF_YES_BUTTON = 0x2;
    public const byte TDCBF_NO_BUTTON = 0x4;
    public const byte TDCBF_CANCEL_BUTTON = 0x8;
    public const byte TDCBF_RETRY_BUTTON = 0x10;
    public const byte TDCBF_CLOSE_BUTTON = 0x20;
    /// <summary>
    /// Progress bar states, sent with TDM_SET_PROGRESS_BAR_STATE.
    /// </summary>
    public const byte PBST_NORMAL = 0x1;
    public const byte PBST_ERROR = 0x2;
    public const byte PBST_PAUSED = 0x3;

    /// <summary>
    /// EntryPoint binds the native TaskDialog export to the name TaskDialogProc, which leaves
    /// TaskDialog free for the wrapper below. Strings are marshalled as UTF-16, and the HRESULT
    /// comes back as a plain int.
    /// </summary>
    [DllImport(comctl32, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "TaskDialog")]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int TaskDialogProc([Borland.Vcl.Windows.HWND] uint hwndParent, uint hInstance, string pszWindowTitle, string pszMainInstruction, string pszContent, uint dwCommonButtons, int pszIcon, ref int pnButton);

    /// <summary>
    /// The config goes in by reference but, with InAttribute, is marshalled only toward the native
    /// side; the three results come back as out values.
    /// </summary>
    [DllImport(comctl32, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "TaskDialogIndirect")]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int TaskDialogIndirectProc([System.Runtime.InteropServices.InAttribute()] ref TASKDIALOGCONFIG ptc, out int pnButton, out int pnRadioButton, out bool pfVerificationFlagChecked);

    /// <summary>
    /// Gives the same result shape whether or not comctl32 exports TaskDialog, and pnButton
    /// receives the chosen button's id on both paths.
    /// </summary>
    [return: Borland.Vcl.Windows.HRESULT]
    public static int TaskDialog([Borland.Vcl.Windows.HWND] uint hwndParent, uint hInstance, string pszWindowTitle, string pszMainInstruction, string pszContent, uint dwCommonButtons, int pszIcon, ref int pnButton)
    {
      if (TaskDialog_Available)
        return TaskDialogProc(hwndParent, hInstance, pszWindowTitle, pszMainInstruction, pszContent, dwCommonButtons, pszIcon, ref pnButton);
      // Fallback when the export is missing or the library did not load: the template builds a
      // config from these arguments and shows its own form.
      return ZALNETOR.Vcl.ZALNETORTaskDialogTemplate.Unit.TaskDialog(hwndParent, hInstance, pszWindowTitle, pszMainInstruction, pszContent, dwCommonButtons, pszIcon, ref pnButton);
    }

    /// <summary>
    /// ptc is taken by value, so the copy handed by reference to the native call is this method's
    /// own.
    /// </summary>
    [return: Borland.Vcl.Windows.HRESULT]
    public static int TaskDialogIndirect([System.Runtime.InteropServices.InAttribute()] TASKDIALOGCONFIG ptc, ref int pnButton, ref int pnRadioButton, ref bool pfVerificationFlagChecked)
    {
      // The native call fills the three results as out values; the fallback reads and writes them
      // as ref.
      if (TaskDialogIndirect_Available)
        return TaskDialogIndirectProc(ref ptc, out pnButton, out pnRadioButton, out pfVerificationFlagChecked);
      return ZALNETOR.Vcl.ZALNETORTaskDialogTemplate.Unit.TaskDialogIndirect(ptc, ref pnButton, ref pnRadioButton, ref pfVerificationFlagChecked);
    }

    /// <summary>
    /// A const, so the DllImport attributes and LoadLibrary share one library name.
    /// </summary>
    public const string comctl32 = "comctl32.dll";

    /// <summary>
    /// True once comctl32 has loaded, even if neither export was found; false when the load failed.
    /// </summary>
    public static bool CIsNativeTaskDialog = false;
    public static bool TaskDialogIndirect_Available = false;
    public static bool TaskDialog_Available = false;
    /// <summary>
    /// Module handle from LoadLibrary; zero means the library is not loaded and there is nothing to
    /// free.
    /// </summary>
    internal static int CLibHandle = 0;

    /// <summary>
    /// Runs once from the static constructor, so both availability flags are set before any wrapper
    /// in this class reads them.
    /// </summary>
    internal static void Initialize()
    {
      CLibHandle = Borland.Vcl.Windows.Unit.LoadLibrary(comctl32);
      CIsNativeTaskDialog = true;
      // With no handle the export probes are skipped, and both availability flags keep their false
      // defaults.
      if (CLibHandle != 0)
      {
        // Each flag is true only when GetProcAddress returns a non-zero address for that export
        // name.
        TaskDialogIndirect_Available = Borland.Vcl.Windows.Unit.GetProcAddress(CLibHandle, "TaskDialogIndirect") != System.IntPtr.Zero;
        TaskDialog_Available = Borland.Vcl.Windows.Unit.GetProcAddress(CLibHandle, "TaskDialog") != System.IntPtr.Zero;
      }
      else CIsNativeTaskDialog = false;
    }

    /// <summary>
    /// Frees the library only when the load succeeded; the availability flags are not reset.
    /// </summary>
    internal static void Finalize()
    {
      if (CLibHandle != 0)
        Borland.Vcl.Windows.Unit.FreeLibrary(CLibHandle);
    }

    public static void Finalization() {
      try {
        Finalize();
      }
      finally {
      }
    }

    /// <summary>
    /// Registers Finalization before calling Initialize, so the handle that Initialize loads has a
    /// release path at shutdown.
    /// </summary>
    static Unit()
    {
      Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
      Initialize();
    }
  }
}
