/*
 * Wraps the Windows task dialog. Property setters keep the managed fields and a TASKDIALOGCONFIG
 * structure in step, and some of them also send a message to a dialog that is already open.
 * Execute puts the button arrays, counts and flags into that structure and calls
 * TaskDialogIndirect modally, storing the chosen button, the chosen radio button and the
 * verification state. The constructor adds the instance to a shared list and stores its list index
 * as callback data. The Trigger methods hand events on to button objects and to events that each
 * hold a single handler. BeginNavigate blocks all messages while properties change, and Navigate
 * then sends the rebuilt configuration as a new page.
 */
using System;
using Borland.Vcl;
using ZALNETOR.Vcl;
using System.ComponentModel;
using Borland.Delphi;

using System.Runtime;
using System.Runtime.CompilerServices;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl {
  public partial class TLMDTaskDialog : TLMDCustomComponent, ILMDComponent, IDisposable {
    /// <summary>
    /// Window handle that SendMessageToDialog targets. It is zero until something assigns Handle,
    /// and while it is zero no message is sent.
    /// </summary>
    internal IntPtr FHandle;
    /// <summary>
    /// Native configuration passed to TaskDialogIndirect and, through Navigate, to the open dialog.
    /// Each setter writes its own member here, so the structure always reflects the latest property
    /// values.
    /// </summary>
    internal TASKDIALOGCONFIG FConfig;
    /// <summary>
    /// One-shot request that ResetTimer sets and GetResetTimer reads and clears.
    /// </summary>
    internal bool FResetTimer;
    /// <summary>
    /// True between BeginNavigate and Navigate. While it is set, SendMessageToDialog sends nothing.
    /// </summary>
    internal bool FIsNavigate;
    internal TLMDTaskDialogFlags FFlags;
    internal TLMDTaskDlgIcon FFooterIcon;
    internal TLMDTaskDlgIcon FMainIcon;
    internal TIcon FCustomFooterIcon;
    internal TIcon FCustomMainIcon;
    internal TNotifyEvent FOnDialogConstructed;
    internal TNotifyEvent FOnHelp;
    internal TNotifyEvent FOnDestroyed;
    internal TNotifyEvent FOnNavigated;
    internal TNotifyEvent FOnCreated;
    internal TLMDOnTaskDialogHyperlink FOnHyperlink;
    internal TLMDOnTaskDialogTimer FOnTimer;
    internal TLMDOnTaskDialogChecked FOnVerificationClicked;
    internal TLMDOnTaskDialogChecked FOnExpandoButtonClicked;
    /// <summary>
    /// Result fields that TaskDialogIndirect writes through ref arguments in Execute. They are
    /// exposed read-only through the Result properties.
    /// </summary>
    internal int FResultRadioButtonId;
    internal int FResultButtonId;
    internal bool FResultVerificationState;
    internal string FCollapsedControlText;
    internal string FVerificationText;
    internal string FFooterText;
    internal string FExpandedInformation;
    internal string FTitle;
    internal string FExpandedControlText;
    internal string FMainInstruction;
    internal string FContent;
    internal TLMDTaskDialogCommonButtons FCommonButtons;
    internal TLMDOnTaskDialogCommonButtonClick FOnCommonButtonClick;

    /// <summary>
    /// Stores the handle only. It does not check whether the handle refers to a live window.
    /// </summary>
    internal void SetHandle(IntPtr Value) { FHandle = Value; }

    /// <summary>
    /// Compares with String.Compare, so assigning an equal string does nothing. This text only goes
    /// into FConfig, so it takes effect on the next Execute or Navigate rather than on an open
    /// dialog.
    /// </summary>
    internal void SetCollapsedControlText(string Value) {
      if (System.String.Compare(FCollapsedControlText, Value) != 0) {
        FCollapsedControlText = Value;
        FConfig.pszCollapsedControlText = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FCollapsedControlText);
      }
    }

    /// <summary>
    /// On change, stores the text, refreshes the config pointer, and sends message 0x046C with
    /// wParam 0 so an open dialog shows the new text. The same message is used with wParam 1, 2 and
    /// 3 by the expanded-information, footer and main-instruction setters.
    /// </summary>
    internal void SetContent(string Value) {
      if (System.String.Compare(FContent, Value) != 0) {
        FContent = Value;
        FConfig.pszContent = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FContent);
        SendMessageToDialog(0x046C, IntPtr.Zero, Marshal.StringToHGlobalUni(FConfig.pszContent));
      }
    }

    /// <summary>
    /// Copies the new icon into the owned TIcon. Only when Flags contains tdfUseHiconFooter does it
    /// put the caller's icon handle into FConfig and send 0x0474 with wParam 1, the footer slot
    /// used by SetFooterIcon too.
    /// </summary>
    internal void SetCustomFooterIcon(TIcon Value) {
      if (!FCustomFooterIcon.Equals(Value)) {
        FCustomFooterIcon.Assign(Value);
        if (0 != ((int) Flags & (int) TLMDTaskDialogFlags.tdfUseHiconFooter)) {
          FConfig.hFooterIcon.hIcon = Value.Handle;
          SendMessageToDialog(0x0474, new IntPtr(1), Value.Handle);
        }
      }
    }

    /// <summary>
    /// Same as SetCustomFooterIcon, but for the main icon. It checks tdfUseHiconMain and sends
    /// 0x0474 with wParam 0.
    /// </summary>
    internal void SetCustomMainIcon(TIcon Value) {
      if (!FCustomMainIcon.Equals(Value)) {
        FCustomMainIcon.Assign(Value);
        if ((TLMDTaskDialogFlags.tdfUseHiconMain & Flags) != 0) {
          FConfig.hMainIcon.hIcon = Value.Handle;
          SendMessageToDialog(0x0474, IntPtr.Zero, Value.Handle);
        }
      }
    }

    /// <summary>
    /// Like SetCollapsedControlText, this only updates FConfig and sends no message, so an open
    /// dialog keeps its old text.
    /// </summary>
    internal void SetExpandedControlText(string Value) {
      if (System.String.Compare(FExpandedControlText, Value) != 0) {
        FExpandedControlText = Value;
        FConfig.pszExpandedControlText = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FExpandedControlText);
      }
    }

    /// <summary>
    /// Sends the text to an open dialog with wParam 1 of message 0x046C.
    /// </summary>
    internal void SetExpandedInformation(string Value) {
      if (System.String.Compare(FExpandedInformation, Value) != 0) {
        FExpandedInformation = Value;
        FConfig.pszExpandedInformation = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FExpandedInformation);
        SendMessageToDialog(0x046C, new IntPtr(1), Marshal.StringToHGlobalUni(FConfig.pszExpandedInformation));
      }
    }

    /// <summary>
    /// Sends the text to an open dialog with wParam 2 of message 0x046C.
    /// </summary>
    internal void SetFooterText(string Value) {
      if (System.String.Compare(FFooterText, Value) != 0) {
        FFooterText = Value;
        FConfig.pszFooter = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FFooterText);
        SendMessageToDialog(0x046C, new IntPtr(2), Marshal.StringToHGlobalUni(FConfig.pszFooter));
      }
    }

    /// <summary>
    /// Ignored when the value is unchanged or when tdfUseHiconFooter is set, because a custom
    /// handle then owns the footer icon. When the native Vista dialog is in use, each enum value
    /// maps to a fixed icon number, and blank or unknown values map to 0. Otherwise the number is
    /// the enum ordinal plus 100, so ordinal 2 gives 102. The number goes into FConfig and is sent
    /// with wParam 1.
    /// </summary>
    internal void SetFooterIcon(TLMDTaskDlgIcon Value) {
      if (FFooterIcon != Value && 0 == ((int) Flags & (int) TLMDTaskDialogFlags.tdfUseHiconFooter)) {
        FFooterIcon = Value;
        if (ZALNETORSysIn.LMDSIWindowsVista && ZALNETOR.Vcl.Units.ZALNETORTaskDialog.CIsNativeTaskDialog) {
          switch (FFooterIcon) {
            case TLMDTaskDlgIcon.tdiWarning:
            FConfig.hFooterIcon.pszIcon = 65535;
            break;
            case TLMDTaskDlgIcon.tdiQuestion:
            FConfig.hFooterIcon.pszIcon = 32514;
            break;
            case TLMDTaskDlgIcon.tdiError:
            FConfig.hFooterIcon.pszIcon = 65534;
            break;
            case TLMDTaskDlgIcon.tdiInformation:
            FConfig.hFooterIcon.pszIcon = 65533;
            break;
            case TLMDTaskDlgIcon.tdiShield:
            FConfig.hFooterIcon.pszIcon = 65532;
            break;
            case TLMDTaskDlgIcon.tdiBlank:
            case TLMDTaskDlgIcon.tdiBlankAgain:
            default:
            FConfig.hFooterIcon.pszIcon = 0;
            break;
          }
        } else {
          // The sbyte cast and the addition give an int, so ordinal 3 becomes icon number 103.
          FConfig.hFooterIcon.pszIcon = (sbyte) FFooterIcon + 100;
        }
        // The icon number itself is passed as lParam, not a pointer to it.
        IntPtr IconParam = new IntPtr(FConfig.hFooterIcon.pszIcon);
        SendMessageToDialog(0x0474, new IntPtr(1), IconParam);
      }
    }

    /// <summary>
    /// Mirror of SetFooterIcon for the main icon. It is skipped when tdfUseHiconMain is set, and
    /// the icon number is sent with wParam 0.
    /// </summary>
    internal void SetMainIcon(TLMDTaskDlgIcon Value) {
      if (FMainIcon != Value && 0 == ((int) Flags & (int) TLMDTaskDialogFlags.tdfUseHiconMain)) {
        FMainIcon = Value;
        if (ZALNETORSysIn.LMDSIWindowsVista && ZALNETOR.Vcl.Units.ZALNETORTaskDialog.CIsNativeTaskDialog) {
          switch (FMainIcon) {
            case TLMDTaskDlgIcon.tdiWarning:
            FConfig.hMainIcon.pszIcon = 65535;
            break;
            case TLMDTaskDlgIcon.tdiQuestion:
            FConfig.hMainIcon.pszIcon = 32514;
            break;
            case TLMDTaskDlgIcon.tdiError:
            FConfig.hMainIcon.pszIcon = 65534;
            break;
            case TLMDTaskDlgIcon.tdiInformation:
            FConfig.hMainIcon.pszIcon = 65533;
            break;
            case TLMDTaskDlgIcon.tdiShield:
            FConfig.hMainIcon.pszIcon = 65532;
            break;
            case TLMDTaskDlgIcon.tdiBlank:
            case TLMDTaskDlgIcon.tdiBlankAgain:
            default:
            FConfig.hMainIcon.pszIcon = 0;
            break;
          }
        } else {
          FConfig.hMainIcon.pszIcon = (sbyte) FMainIcon + 100;
        }
        IntPtr IconParam = new IntPtr(FConfig.hMainIcon.pszIcon);
        SendMessageToDialog(0x0474, IntPtr.Zero, IconParam);
      }
    }

    /// <summary>
    /// Sends the text to an open dialog with wParam 3 of message 0x046C.
    /// </summary>
    internal void SetMainInstruction(string Value) {
      if (System.String.Compare(FMainInstruction, Value) != 0) {
        FMainInstruction = Value;
        FConfig.pszMainInstruction = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FMainInstruction);
        SendMessageToDialog(0x046C, new IntPtr(3), Marshal.StringToHGlobalUni(FConfig.pszMainInstruction));
      }
    }

    /// <summary>
    /// The window title is only written to FConfig, so it applies from the next Execute or
    /// Navigate.
    /// </summary>
    internal void SetTitle(string Value) {
      if (System.String.Compare(FTitle, Value) != 0) {
        FTitle = Value;
        FConfig.pszWindowTitle = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FTitle);
      }
    }

    internal void SetVerificationText(string Value) {
      if (System.String.Compare(FVerificationText, Value) != 0) {
        FVerificationText = Value;
        FConfig.pszVerificationText = ZALNETOR.Vcl.Units.ZALNETORProcs.int_RefW(FVerificationText);
      }
    }

    /// <summary>
    /// Copies the items into the owned collection instead of replacing the reference, so the
    /// constructor's instance stays the one in use.
    /// </summary>
    internal void SetButtons(TLMDTaskDlgButtons Value) { FButtons.Assign(Value); }

    /// <summary>
    /// Calls UpdateFlags even when the value is unchanged, so dwFlags is rebuilt on every
    /// assignment.
    /// </summary>
    internal void SetFlags(TLMDTaskDialogFlags Value) {
      if (FFlags != Value) {
        FFlags = Value;
      }
      UpdateFlags();
    }

    internal void SetProgressBar(TLMDTaskProgressBar Value) { FProgressBar.Assign(Value); }

    internal void SetRadioButtons(TLMDTaskDlgButtons Value) { FRadioButtons.Assign(Value); }

    /// <summary>
    /// dwFlags-style unsigned storage. A negative Width passed to SetWidth wraps to a large uint,
    /// and this cast turns it back into the same negative int.
    /// </summary>
    internal int GetWidth() { int RetVal = (int) FConfig.cxWidth; return RetVal; }

    internal void SetWidth(int Value) { FConfig.cxWidth = (uint) Value; }

    /// <summary>
    /// Rebuilds dwCommonButtons from bits 0 to 5 of the value, and only when the value changed. For
    /// example, a value of 5 sets bits 0 and 2, giving dwCommonButtons 5. Higher bits are dropped.
    /// </summary>
    internal void SetCommonButtons(TLMDTaskDialogCommonButtons Value) {
      if (FCommonButtons != Value) {
        FCommonButtons = Value;
        FConfig.dwCommonButtons = 0;
        for (int i = 0; i < 6; ++i) {
          if (0 != ((int) FCommonButtons & (1 << i))) {
            FConfig.dwCommonButtons |= (uint) (1 << i);
          }
        }
      }
    }

    /// <summary>
    /// Copies the low 16 bits of Flags into dwFlags; any higher bits are not carried over. For
    /// example, Flags 0x41 gives dwFlags 0x41. The 0x0482 message is only attempted while
    /// FIsNavigate is true.
    /// </summary>
    internal void UpdateFlags() {
      FConfig.dwFlags = 0;
      for (uint i = 0; i < 16; ++i) {
        if (0 != ((int) Flags & (1 << (int) i))) {
          FConfig.dwFlags |= (uint) (1 << (int) i);
        }
      }
      if (FIsNavigate) {
        SendMessageToDialog(0x0482, IntPtr.Zero, new IntPtr(FConfig.dwFlags));
      }
    }

    /// <summary>
    /// Read-and-clear: a single ResetTimer call is reported to exactly one caller, and later calls
    /// return false until ResetTimer runs again.
    /// </summary>
    protected internal bool GetResetTimer() {
      bool RetVal = FResetTimer;
      FResetTimer = false;
      return RetVal;
    }

    /// <summary>
    /// Returns -1 without sending while navigation is pending or when HandleAllocated() is false.
    /// Otherwise it returns the SendMessage result truncated to int.
    /// </summary>
    protected internal int SendMessageToDialog(uint Msg, IntPtr wParam, IntPtr lParam) {
      int RetVal = -1;
      if (!FIsNavigate && HandleAllocated()) {
        RetVal = (int) Windows.SendMessage(Handle, Msg, wParam, lParam).ToInt64();
      }
      return RetVal;
    }

    /// <summary>
    /// Ids 1 to 5 go to OnCommonButtonClick only when the matching CommonButtons bit is set. For
    /// example, id 3 needs bit 2. Any other id, or one whose bit is clear, is looked up in Buttons,
    /// and only the first button with that ButtonId is clicked. The return value starts as false
    /// and is whatever the handler leaves in the ref flag. It is also false when no button matches.
    /// </summary>
    protected internal virtual bool TriggerButtonClicked(int AButtonId) {
      bool RetVal = false;
      if (AButtonId >= 1 && AButtonId <= 5 && 0 != ((int) FCommonButtons & (1 << (AButtonId - 1)))) {
        TriggerCommonButtonClick(this, (TLMDTaskDialogCommonButton) (byte) AButtonId, ref RetVal);
      } else {
        for (int i = 0; i <= (FButtons.Count - 1); ++i) {
          if (FButtons[i].ButtonId == AButtonId) {
            (FButtons[i] as TLMDTaskDlgButton).TriggerClick(this, ref RetVal);
            break;
          }
        }
      }
      return RetVal;
    }

    /// <summary>
    /// Initializes the progress bar and buttons before OnCreated runs, so a handler sees controls
    /// that are already set up.
    /// </summary>
    protected internal virtual void TriggerCreated() {
      InitTaskDialog();
      if (FOnCreated != null) {
        FOnCreated(this);
      }
    }

    /// <summary>
    /// No break here, unlike TriggerButtonClicked, so every radio button sharing the id receives a
    /// click.
    /// </summary>
    protected internal virtual void TriggerRadionButtonClicked(int AButtonId) {
      for (int i = 0; i <= (FRadioButtons.Count - 1); ++i) {
        if (FRadioButtons[i].ButtonId == AButtonId) {
          (FRadioButtons[i] as TLMDTaskDlgRadioButton).TriggerClick(this);
        }
      }
    }

    /// <summary>
    /// Passes the link target text unchanged to the handler.
    /// </summary>
    protected internal virtual void TriggerHyperlink(string AHref) {
      if (FOnHyperlink != null) {
        FOnHyperlink(this, AHref);
      }
    }

    protected internal virtual void TriggerNavigated() {
      if (FOnNavigated != null) {
        FOnNavigated(this);
      }
    }

    /// <summary>
    /// The tick count from the dialog goes straight to OnTimer.
    /// </summary>
    protected internal virtual void TriggerTimer(uint ATickCount) {
      if (FOnTimer != null) {
        FOnTimer(this, ATickCount);
      }
    }

    protected internal virtual void TriggerDestroyed() {
      if (FOnDestroyed != null) {
        FOnDestroyed(this);
      }
    }

    protected internal virtual void TriggerDialogConstructed() {
      if (FOnDialogConstructed != null) {
        FOnDialogConstructed(this);
      }
    }

    protected internal virtual void TriggerVerificationClicked(bool AChecked) {
      if (FOnVerificationClicked != null) {
        FOnVerificationClicked(this, AChecked);
      }
    }

    protected internal virtual void TriggerHelp() {
      if (FOnHelp != null) {
        FOnHelp(this);
      }
    }

    /// <summary>
    /// AExpanded is forwarded as the checked argument of OnExpandoButtonClicked.
    /// </summary>
    protected internal virtual void TriggerExpandoButtonCliked(bool AExpanded) {
      if (FOnExpandoButtonClicked != null) {
        FOnExpandoButtonClicked(this, AExpanded);
      }
    }

    /// <summary>
    /// ANoCloseDialog is passed by ref so the handler can set it. TriggerButtonClicked then returns
    /// that value.
    /// </summary>
    protected internal virtual void TriggerCommonButtonClick(
    object Sender, TLMDTaskDialogCommonButton AButtonId, ref bool ANoCloseDialog) {
      if (FOnCommonButtonClick != null) {
        FOnCommonButtonClick(Sender, AButtonId, ref ANoCloseDialog);
      }
    }

    /// <summary>
    /// The callback pointer and the list index must both be in FConfig before any Execute, because
    /// the index stored in lpCallbackData is the instance's position in LTaskDialogList, taken as
    /// Count - 1 right after Add. CommonButtons and Flags are assigned before the collections
    /// exist; this works because their setters only touch FConfig.
    /// </summary>
    public TLMDTaskDialog(Component AOwner) : base(AOwner) {
      FHandle = IntPtr.Zero;
      FConfig.pfCallback = ZALNETOR.Vcl.Units.ZALNETORTaskDlg.ZALNETORTaskDialogProc;
      ZALNETOR.Vcl.Units.ZALNETORTaskDlg.LTaskDialogList.Add(this);
      FConfig.lpCallbackData = (IntPtr) (ZALNETOR.Vcl.Units.ZALNETORTaskDlg.LTaskDialogList.Count - 1);
      CommonButtons = TLMDTaskDialogCommonButtons.tdcbOk;
      Flags = TLMDTaskDialogFlags.tdfEnableHyperlinks | TLMDTaskDialogFlags.tdfExpandFooterArea | TLMDTaskDialogFlags.tdfNoDefaultRadioButton;
      FProgressBar = new TLMDTaskProgressBar(this);
      FCustomFooterIcon = new TIcon();
      FCustomMainIcon = new TIcon();
      FRadioButtons = new TLMDTaskDlgButtons(this, typeof(TLMDTaskDlgRadioButton));
      FButtons = new TLMDTaskDlgButtons(this, typeof(TLMDTaskDlgButton));
      FIsNavigate = false;
      FResetTimer = false;
    }

    /// <summary>
    /// Guards Dispose so a second call does nothing.
    /// </summary>
    protected internal bool Disposed_;

    /// <summary>
    /// Frees the owned button and radio collections, both icons and the progress bar, and nulls
    /// each field. It then calls the base Dispose and marks the instance disposed. Any later access
    /// to these properties meets null.
    /// </summary>
    public virtual void Dispose() {
      if (!Disposed_) {
        object Temp = FButtons;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FButtons = null;
        Temp = FRadioButtons;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FRadioButtons = null;
        Temp = FCustomFooterIcon;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FCustomFooterIcon = null;
        Temp = FCustomMainIcon;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FCustomMainIcon = null;
        Temp = FProgressBar;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FProgressBar = null;
        base.Dispose();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// The progress bar is initialized only when Flags has a bit of mask 0x600 set. Every button
    /// and radio button is initialized in collection order.
    /// </summary>
    public void InitTaskDialog() {
      if (0 != (0x600 & (int) Flags)) {
        FProgressBar.InitControl();
      }
      
      for (int i = 0; i <= (FButtons.Count - 1); ++i) {
        FButtons[i].InitButton();
      }
      
      for (int i = 0; i <= (FRadioButtons.Count - 1); ++i) {
        FRadioButtons[i].InitButton();
      }
    }

    /// <summary>
    /// Call before changing properties for a new page. Messages are then held back until Navigate.
    /// </summary>
    public void BeginNavigate() { FIsNavigate = true; }

    /// <summary>
    /// Clears the navigation flag first, since SendMessageToDialog would otherwise refuse to send.
    /// It builds new native button arrays, copies FConfig into unmanaged memory and sends it as
    /// message 0x0465. The previous arrays are freed only after the send, once the dialog no longer
    /// refers to them.
    /// </summary>
    public void Navigate() {
      FIsNavigate = false;
      IntPtr OldButtons = FConfig.pButtons;
      IntPtr OldRadioButtons = FConfig.pRadioButtons;
      FConfig.pButtons = FButtons.GetNativeArray();
      FConfig.cButtons = (uint) FButtons.Count;
      FConfig.pRadioButtons = FRadioButtons.GetNativeArray();
      FConfig.cRadioButtons = (uint) FRadioButtons.Count;
      IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TASKDIALOGCONFIG)));
      Marshal.StructureToPtr(FConfig, lParam, false);
      SendMessageToDialog(0x0465, IntPtr.Zero, lParam);
      FButtons.FreeNativeArray(OldButtons);
      FRadioButtons.FreeNativeArray(OldRadioButtons);
    }

    public void ResetTimer() { FResetTimer = true; }

    /// <summary>
    /// Each boolean is sent as -1 for true and 0 for false.
    /// </summary>
    public void VerificationClick(bool ACheckBoxState, bool ASetFocusToVerificationCheckBox) {
      SendMessageToDialog(0x0471, new IntPtr(ACheckBoxState ? -1 : 0), new IntPtr(ASetFocusToVerificationCheckBox ? -1 : 0));
    }

    /// <summary>
    /// The owner must be a TForm. Otherwise the as-cast yields null and reading Handle throws.
    /// </summary>
    public bool Execute() { bool RetVal = Execute((TComponentHelper.get_Owner(this) as TForm).Handle); return RetVal; }

    /// <summary>
    /// Fills size, parent, instance, button arrays and counts, and rebuilds dwFlags before the
    /// modal call. Returns true only when TaskDialogIndirect returns 0 and the chosen button id is
    /// not 2. Results stay readable afterwards through the Result properties.
    /// </summary>
    public bool Execute(IntPtr AParentHandle) {
      FConfig.cbSize = (uint) Marshal.SizeOf(typeof(TASKDIALOGCONFIG));
      FConfig.hwndParent = AParentHandle;
      FConfig.hInstance = 0;
      FConfig.pButtons = FButtons.GetNativeArray();
      FConfig.cButtons = (uint) FButtons.Count;
      FConfig.pRadioButtons = FRadioButtons.GetNativeArray();
      FConfig.cRadioButtons = (uint) FRadioButtons.Count;
      UpdateFlags();
      int f = ZALNETOR.Vcl.Units.ZALNETORTaskDialog.TaskDialogIndirect(FConfig, ref FResultButtonId, ref FResultRadioButtonId, ref FResultVerificationState);
      bool RetVal = 0 == f && FResultButtonId != 2;
      return RetVal;
    }

    /// <summary>
    /// Copies through the property setters, so change checks and dialog messages run. Flags is
    /// copied before the icons, so the tdfUseHicon checks in the icon setters test the source's
    /// flags. Any other source type goes to the base Assign.
    /// </summary>
    public override void Assign(MarshalByRefObject Source) {
      if (Source is TLMDTaskDialog) {
        TLMDTaskDialog Src = (TLMDTaskDialog) Source;
        MainInstruction = Src.MainInstruction;
        Content = Src.Content;
        ProgressBar.Assign(Src.ProgressBar);
        RadioButtons.Assign(Src.RadioButtons);
        Borland.Vcl.Buttons.Unit.Assign(Src.Buttons);
        VerificationText = Src.VerificationText;
        CollapsedControlText = Src.CollapsedControlText;
        ExpandedControlText = Src.ExpandedControlText;
        Flags = Src.Flags;
        CommonButtons = Src.CommonButtons;
        Title = Src.Title;
        ExpandedInformation = Src.ExpandedInformation;
        FooterText = Src.FooterText;
        MainIcon = Src.MainIcon;
        CustomMainIcon = Src.CustomMainIcon;
        FooterIcon = Src.FooterIcon;
        CustomFooterIcon = Src.CustomFooterIcon;
        Width = Src.Width;
      } else {
        base.Assign(Source);
      }
    }

    /// <summary>
    /// Not shown in the designer. SendMessageToDialog sends to this value.
    /// </summary>
    [Browsable(false)]
    public IntPtr Handle {
      get { IntPtr RetVal = FHandle; return RetVal; }
      set { SetHandle(value); }
    }

    /// <summary>
    /// Holds the button id written by the last Execute.
    /// </summary>
    [Browsable(false)]
    public int ResultButtonId { get { int RetVal = FResultButtonId; return RetVal; } }

    [Browsable(false)]
    public int ResultRadioButtonId { get { int RetVal = FResultRadioButtonId; return RetVal; } }

    [Browsable(false)]
    public bool ResultVerificationState { get { bool RetVal = FResultVerificationState; return RetVal; } }

    /// <summary>
    /// Passes straight through to the base About property.
    /// </summary>
    [return: TLMDAboutVar] public string get_About() { string RetVal = base.About; return RetVal; }

    public void set_About([TLMDAboutVar] string Value) { base.About = Value; }

    public bool stored_About() { bool RetVal = base.stored_About(); return RetVal; }

    [Browsable(true)]
    public string Title {
      get { string RetVal = FTitle; return RetVal; }
      set { SetTitle(value); }
    }

    [Browsable(true)]
    public string MainInstruction {
      get { string RetVal = FMainInstruction; return RetVal; }
      set { SetMainInstruction(value); }
    }

    [Browsable(true)]
    public string VerificationText {
      get { string RetVal = FVerificationText; return RetVal; }
      set { SetVerificationText(value); }
    }

    [Browsable(true)]
    public string ExpandedInformation {
      get { string RetVal = FExpandedInformation; return RetVal; }
      set { SetExpandedInformation(value); }
    }

    [Browsable(true)]
    public string ExpandedControlText {
      get { string RetVal = FExpandedControlText; return RetVal; }
      set { SetExpandedControlText(value); }
    }

    [Browsable(true)]
    public string CollapsedControlText {
      get { string RetVal = FCollapsedControlText; return RetVal; }
      set { SetCollapsedControlText(value); }
    }

    [Browsable(true)]
    public string FooterText {
      get { string RetVal = FFooterText; return RetVal; }
      set { SetFooterText(value); }
    }

    [Browsable(true)]
    public string Content {
      get { string RetVal = FContent; return RetVal; }
      set { SetContent(value); }
    }

    /// <summary>
    /// 0 is the designer default for MainIcon, and values equal to it are not saved.
    /// </summary>
    [DefaultValue((short) 0)]
    [Browsable(true)]
    public TLMDTaskDlgIcon MainIcon {
      get { TLMDTaskDlgIcon RetVal = FMainIcon; return RetVal; }
      set { SetMainIcon(value); }
    }

    [Browsable(true)]
    public TIcon CustomMainIcon {
      get { TIcon RetVal = FCustomMainIcon; return RetVal; }
      set { SetCustomMainIcon(value); }
    }

    [Browsable(true)]
    [DefaultValue((short) 0)]
    public TLMDTaskDlgIcon FooterIcon {
      get { TLMDTaskDlgIcon RetVal = FFooterIcon; return RetVal; }
      set { SetFooterIcon(value); }
    }

    [Browsable(true)]
    public TIcon CustomFooterIcon {
      get { TIcon RetVal = FCustomFooterIcon; return RetVal; }
      set { SetCustomFooterIcon(value); }
    }

    /// <summary>
    /// The designer default is 16449. The constructor assigns the same three flags explicitly.
    /// </summary>
    [DefaultValue((short) 16449)]
    [Browsable(true)]
    public TLMDTaskDialogFlags Flags {
      get { TLMDTaskDialogFlags RetVal = FFlags; return RetVal; }
      set { SetFlags(value); }
    }

    [Browsable(true)]
    public TLMDTaskProgressBar ProgressBar {
      get { TLMDTaskProgressBar RetVal = FProgressBar; return RetVal; }
      set { SetProgressBar(value); }
    }

    [Browsable(true)]
    public TLMDTaskDlgButtons RadioButtons {
      get { TLMDTaskDlgButtons RetVal = FRadioButtons; return RetVal; }
      set { SetRadioButtons(value); }
    }

    [Browsable(true)]
    public TLMDTaskDlgButtons Buttons {
      get { TLMDTaskDlgButtons RetVal = FButtons; return RetVal; }
      set { SetButtons(value); }
    }

    /// <summary>
    /// Matches the constructor's tdcbOk assignment, so a freshly created component is not saved
    /// with this value.
    /// </summary>
    [DefaultValue((short) 1)]
    [Browsable(true)]
    public TLMDTaskDialogCommonButtons CommonButtons {
      get { TLMDTaskDialogCommonButtons RetVal = FCommonButtons; return RetVal; }
      set { SetCommonButtons(value); }
    }

    /// <summary>
    /// Stored in FConfig.cxWidth, and 0 is the designer default.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(0)]
    public int Width {
      get { int RetVal = GetWidth(); return RetVal; }
      set { SetWidth(value); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnCreated() { TNotifyEvent RetVal = FOnCreated; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnCreated(TNotifyEvent Value) { FOnCreated = Value; }

    /// <summary>
    /// Each event holds only one handler: add replaces any existing handler, and remove clears it
    /// only when the same delegate is passed. Accessors are synchronized on the instance.
    /// </summary>
    public event TNotifyEvent OnCreated {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnCreated(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnCreated == value) set_OnCreated(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnHelp() { TNotifyEvent RetVal = FOnHelp; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnHelp(TNotifyEvent Value) { FOnHelp = Value; }

    /// <summary>
    /// Single-handler event, same add and remove rules as OnCreated.
    /// </summary>
    public event TNotifyEvent OnHelp {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnHelp(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnHelp == value) set_OnHelp(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnNavigated() { TNotifyEvent RetVal = FOnNavigated; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnNavigated(TNotifyEvent Value) { FOnNavigated = Value; }

    /// <summary>
    /// Single handler, raised through TriggerNavigated.
    /// </summary>
    public event TNotifyEvent OnNavigated {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnNavigated(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnNavigated == value) set_OnNavigated(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnDestroyed() { TNotifyEvent RetVal = FOnDestroyed; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnDestroyed(TNotifyEvent Value) { FOnDestroyed = Value; }

    /// <summary>
    /// Single handler, raised through TriggerDestroyed.
    /// </summary>
    public event TNotifyEvent OnDestroyed {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnDestroyed(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnDestroyed == value) set_OnDestroyed(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnDialogConstructed() { TNotifyEvent RetVal = FOnDialogConstructed; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnDialogConstructed(TNotifyEvent Value) { FOnDialogConstructed = Value; }

    /// <summary>
    /// Single handler, raised through TriggerDialogConstructed.
    /// </summary>
    public event TNotifyEvent OnDialogConstructed {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnDialogConstructed(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnDialogConstructed == value) set_OnDialogConstructed(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogHyperlink get_OnHyperlink() { TLMDOnTaskDialogHyperlink RetVal = FOnHyperlink; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnHyperlink(TLMDOnTaskDialogHyperlink Value) { FOnHyperlink = Value; }

    /// <summary>
    /// Single handler that receives the link text from TriggerHyperlink.
    /// </summary>
    public event TLMDOnTaskDialogHyperlink OnHyperlink {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnHyperlink(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnHyperlink == value) set_OnHyperlink(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogTimer get_OnTimer() { TLMDOnTaskDialogTimer RetVal = FOnTimer; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnTimer(TLMDOnTaskDialogTimer Value) { FOnTimer = Value; }

    /// <summary>
    /// Single handler that receives the tick count from TriggerTimer.
    /// </summary>
    public event TLMDOnTaskDialogTimer OnTimer {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnTimer(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnTimer == value) set_OnTimer(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogChecked get_OnVerificationClicked() { TLMDOnTaskDialogChecked RetVal = FOnVerificationClicked; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnVerificationClicked(TLMDOnTaskDialogChecked Value) { FOnVerificationClicked = Value; }

    /// <summary>
    /// Single handler that receives the checkbox state from TriggerVerificationClicked.
    /// </summary>
    public event TLMDOnTaskDialogChecked OnVerificationClicked {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnVerificationClicked(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnVerificationClicked == value) set_OnVerificationClicked(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogChecked get_OnExpandoButtonClicked() { TLMDOnTaskDialogChecked RetVal = FOnExpandoButtonClicked; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnExpandoButtonClicked(TLMDOnTaskDialogChecked Value) { FOnExpandoButtonClicked = Value; }

    /// <summary>
    /// Single handler that receives the expanded state from TriggerExpandoButtonCliked.
    /// </summary>
    public event TLMDOnTaskDialogChecked OnExpandoButtonClicked {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnExpandoButtonClicked(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnExpandoButtonClicked == value) set_OnExpandoButtonClicked(null); }
    }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogCommonButtonClick get_OnCommonButtonClick() { TLMDOnTaskDialogCommonButtonClick RetVal = FOnCommonButtonClick; return RetVal; }

    [MethodImplAttribute(MethodImplOptions.Synchronized)]
    public void set_OnCommonButtonClick(TLMDOnTaskDialogCommonButtonClick Value) { FOnCommonButtonClick = Value; }

    /// <summary>
    /// Single handler whose ref flag becomes the return value of TriggerButtonClicked for common
    /// buttons.
    /// </summary>
    public event TLMDOnTaskDialogCommonButtonClick OnCommonButtonClick {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { set_OnCommonButtonClick(value); }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { if (FOnCommonButtonClick == value) set_OnCommonButtonClick(null); }
    }

    /// <summary>
    /// Returns the base package id unchanged.
    /// </summary>
    public override TLMDPackageID getZALNETORPackage() { TLMDPackageID RetVal = base.getZALNETORPackage(); return RetVal; }
  }
}
