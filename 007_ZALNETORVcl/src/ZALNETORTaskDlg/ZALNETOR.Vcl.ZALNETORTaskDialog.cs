/*
 * Wraps a task dialog in a VCL component. Texts, icons, flags, common buttons and custom and radio
 * buttons are kept in fields and mirrored into a TASKDIALOGCONFIG record, which Execute hands to
 * Unit.TaskDialogIndirect. The constructor adds each instance to the shared Unit.LTaskDialogList
 * and stores its index as callback data for Unit.ZALNETORTaskDialogProc. The protected Trigger*
 * methods raise the single-handler events and resolve button clicks. While Handle is nonzero,
 * several setters also push changes to the shown window through SendMessageToDialog. BeginNavigate
 * holds those messages back so a batch of changes goes only into the record, and Navigate sends
 * the rebuilt record as a new page.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTaskDialog;
using ZALNETOR.Vcl.ZALNETORTypes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{
  public partial class TLMDTaskDialog : TLMDCustomComponent, ILMDComponent, IDisposable
  {
    /// <summary>
    /// Window handle of the shown dialog, or 0 when there is none; HandleAllocated tests it, and
    /// SendMessageToDialog sends nothing while it is 0.
    /// </summary>
    internal int FHandle;
    /// <summary>
    /// Native configuration record built up by the setters. Execute passes it whole to
    /// TaskDialogIndirect, and Navigate passes a marshalled copy with TDM_NAVIGATE_PAGE.
    /// </summary>
    internal TASKDIALOGCONFIG FConfig;
    internal TLMDTaskDlgButtons FButtons;
    internal TLMDTaskDlgButtons FRadioButtons;
    internal TLMDTaskProgressBar FProgressBar;
    /// <summary>
    /// Set by ResetTimer and cleared the first time GetResetTimer reads it.
    /// </summary>
    internal bool FResetTimer;
    /// <summary>
    /// True between BeginNavigate and Navigate; while it is true, SendMessageToDialog sends
    /// nothing, so setters change only FConfig.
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
    /// These result fields are written by reference by TaskDialogIndirect in Execute and exposed
    /// read-only through the Result* properties.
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
    /// Guards Dispose so the owned objects are freed only once.
    /// </summary>
    protected internal bool Disposed_;

    internal void SetHandle([In] int Value)
    {
      this.FHandle = Value;
    }

    /// <summary>
    /// Returns early when the text compares equal (string.Compare, culture-sensitive, with two
    /// nulls equal); otherwise it stores the text and the int_RefW result in FConfig. No message
    /// goes to a shown dialog, so the change takes effect on the next Execute or Navigate.
    /// </summary>
    internal void SetCollapsedControlText([In] string Value)
    {
      if (string.Compare(this.FCollapsedControlText, Value) == 0)
        return;
      this.FCollapsedControlText = Value;
      this.FConfig.pszCollapsedControlText = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FCollapsedControlText);
    }

    /// <summary>
    /// Besides updating FConfig, this pushes the new content to a shown dialog with
    /// TDM_SET_ELEMENT_TEXT, passing an unmanaged UTF-16 copy made by Marshal.StringToHGlobalUni.
    /// With no dialog shown, SendMessageToDialog returns -1 without sending.
    /// </summary>
    internal void SetContent([In] string Value)
    {
      if (string.Compare(this.FContent, Value) == 0)
        return;
      this.FContent = Value;
      this.FConfig.pszContent = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FContent);
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_SET_ELEMENT_TEXT, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDE_CONTENT, (int) Marshal.StringToHGlobalUni(this.FConfig.pszContent));
    }

    /// <summary>
    /// Copies Value into the owned FCustomFooterIcon with Assign rather than keeping the reference.
    /// The handle is written to FConfig and sent with TDM_UPDATE_ICON only when tdfUseHiconFooter
    /// is in Flags; otherwise only the owned copy changes.
    /// </summary>
    internal void SetCustomFooterIcon([In] TIcon Value)
    {
      if (object.Equals(this.FCustomFooterIcon, Value))
        return;
      this.FCustomFooterIcon.Assign((MarshalByRefObject) Value);
      if ((this.Flags & TLMDTaskDialogFlags.tdfUseHiconFooter) == 0)
        return;
      this.FConfig.hFooterIcon.hIcon = Value.Handle;
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_UPDATE_ICON, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDIE_ICON_FOOTER, (int) Value.Handle);
    }

    /// <summary>
    /// Mirror of SetCustomFooterIcon for the main icon, gated by tdfUseHiconMain and sent with
    /// TDIE_ICON_MAIN.
    /// </summary>
    internal void SetCustomMainIcon([In] TIcon Value)
    {
      if (object.Equals(this.FCustomMainIcon, Value))
        return;
      this.FCustomMainIcon.Assign((MarshalByRefObject) Value);
      if ((this.Flags & TLMDTaskDialogFlags.tdfUseHiconMain) == 0)
        return;
      this.FConfig.hMainIcon.hIcon = Value.Handle;
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_UPDATE_ICON, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDIE_ICON_MAIN, (int) Value.Handle);
    }

    /// <summary>
    /// Like SetCollapsedControlText, this updates only the field and FConfig, with no message to a
    /// shown dialog.
    /// </summary>
    internal void SetExpandedControlText([In] string Value)
    {
      if (string.Compare(this.FExpandedControlText, Value) == 0)
        return;
      this.FExpandedControlText = Value;
      this.FConfig.pszExpandedControlText = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FExpandedControlText);
    }

    /// <summary>
    /// Same as SetContent, applied to the expanded information area (TDE_EXPANDED_INFORMATION).
    /// </summary>
    internal void SetExpandedInformation([In] string Value)
    {
      if (string.Compare(this.FExpandedInformation, Value) == 0)
        return;
      this.FExpandedInformation = Value;
      this.FConfig.pszExpandedInformation = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FExpandedInformation);
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_SET_ELEMENT_TEXT, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDE_EXPANDED_INFORMATION, (int) Marshal.StringToHGlobalUni(this.FConfig.pszExpandedInformation));
    }

    /// <summary>
    /// Same as SetContent, applied to the footer text (TDE_FOOTER).
    /// </summary>
    internal void SetFooterText([In] string Value)
    {
      if (string.Compare(this.FFooterText, Value) == 0)
        return;
      this.FFooterText = Value;
      this.FConfig.pszFooter = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FFooterText);
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_SET_ELEMENT_TEXT, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDE_FOOTER, (int) Marshal.StringToHGlobalUni(this.FConfig.pszFooter));
    }

    /// <summary>
    /// Does nothing when the value is unchanged or when tdfUseHiconFooter is set, because the
    /// footer then uses CustomFooterIcon through hIcon. In that case FFooterIcon also keeps its old
    /// value.
    /// </summary>
    internal void SetFooterIcon([In] TLMDTaskDlgIcon Value)
    {
      if (this.FFooterIcon == Value || (this.Flags & TLMDTaskDialogFlags.tdfUseHiconFooter) != 0)
        return;
      this.FFooterIcon = Value;
      int icon;
      // On Vista with the native task dialog, each stock enum value maps to its TD_* constant,
      // tdiQuestion maps to IDI_QUESTION, and any other value maps to 0.
      if (ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVista && ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.CIsNativeTaskDialog)
      {
        switch (this.FFooterIcon)
        {
          case TLMDTaskDlgIcon.tdiWarning:
            this.FConfig.hFooterIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_WARNING_ICON;
            icon = this.FConfig.hFooterIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiError:
            this.FConfig.hFooterIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_ERROR_ICON;
            icon = this.FConfig.hFooterIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiInformation:
            this.FConfig.hFooterIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_INFORMATION_ICON;
            icon = this.FConfig.hFooterIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiShield:
            this.FConfig.hFooterIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_SHIELD_ICON;
            icon = this.FConfig.hFooterIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiQuestion:
            this.FConfig.hFooterIcon.pszIcon = Borland.Vcl.Windows.Unit.IDI_QUESTION;
            icon = this.FConfig.hFooterIcon.pszIcon;
            break;
          default:
            this.FConfig.hFooterIcon.pszIcon = 0;
            icon = this.FConfig.hFooterIcon.pszIcon;
            break;
        }
      }
      else
      {
        // Otherwise the icon id is the enum ordinal plus 100, so an ordinal of 2 gives 102.
        this.FConfig.hFooterIcon.pszIcon = (int) Value + 100;
        icon = this.FConfig.hFooterIcon.pszIcon;
      }
      // Runs for both branches with the id just stored in FConfig; with no dialog shown it returns
      // -1 and only FConfig changes.
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_UPDATE_ICON, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDIE_ICON_FOOTER, icon);
    }

    /// <summary>
    /// Same logic as SetFooterIcon, applied to hMainIcon, gated by tdfUseHiconMain and sent with
    /// TDIE_ICON_MAIN.
    /// </summary>
    internal void SetMainIcon([In] TLMDTaskDlgIcon Value)
    {
      if (this.FMainIcon == Value || (this.Flags & TLMDTaskDialogFlags.tdfUseHiconMain) != 0)
        return;
      this.FMainIcon = Value;
      int icon;
      if (ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVista && ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.CIsNativeTaskDialog)
      {
        switch (this.FMainIcon)
        {
          case TLMDTaskDlgIcon.tdiWarning:
            this.FConfig.hMainIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_WARNING_ICON;
            icon = this.FConfig.hMainIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiError:
            this.FConfig.hMainIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_ERROR_ICON;
            icon = this.FConfig.hMainIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiInformation:
            this.FConfig.hMainIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_INFORMATION_ICON;
            icon = this.FConfig.hMainIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiShield:
            this.FConfig.hMainIcon.pszIcon = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TD_SHIELD_ICON;
            icon = this.FConfig.hMainIcon.pszIcon;
            break;
          case TLMDTaskDlgIcon.tdiQuestion:
            this.FConfig.hMainIcon.pszIcon = Borland.Vcl.Windows.Unit.IDI_QUESTION;
            icon = this.FConfig.hMainIcon.pszIcon;
            break;
          default:
            this.FConfig.hMainIcon.pszIcon = 0;
            icon = this.FConfig.hMainIcon.pszIcon;
            break;
        }
      }
      else
      {
        // Fallback id is the ordinal plus 100; for example, ordinal 3 gives 103.
        this.FConfig.hMainIcon.pszIcon = (int) Value + 100;
        icon = this.FConfig.hMainIcon.pszIcon;
      }
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_UPDATE_ICON, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDIE_ICON_MAIN, icon);
    }

    /// <summary>
    /// Same as SetContent, applied to the main instruction (TDE_MAIN_INSTRUCTION).
    /// </summary>
    internal void SetMainInstruction([In] string Value)
    {
      if (string.Compare(this.FMainInstruction, Value) == 0)
        return;
      this.FMainInstruction = Value;
      this.FConfig.pszMainInstruction = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FMainInstruction);
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_SET_ELEMENT_TEXT, ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDE_MAIN_INSTRUCTION, (int) Marshal.StringToHGlobalUni(this.FConfig.pszMainInstruction));
    }

    /// <summary>
    /// The window title goes only into FConfig; a shown dialog is not updated.
    /// </summary>
    internal void SetTitle([In] string Value)
    {
      if (string.Compare(this.FTitle, Value) == 0)
        return;
      this.FTitle = Value;
      this.FConfig.pszWindowTitle = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FTitle);
    }

    /// <summary>
    /// The verification check box text likewise goes only into FConfig.
    /// </summary>
    internal void SetVerificationText([In] string Value)
    {
      if (string.Compare(this.FVerificationText, Value) == 0)
        return;
      this.FVerificationText = Value;
      this.FConfig.pszVerificationText = ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(this.FVerificationText);
    }

    /// <summary>
    /// Copies the items of Value into the owned FButtons collection through TCollection.Assign; the
    /// collection object itself is kept.
    /// </summary>
    internal void SetButtons([In] TLMDTaskDlgButtons Value)
    {
      ((TCollection) this.FButtons).Assign((MarshalByRefObject) Value);
    }

    /// <summary>
    /// Calls UpdateFlags even when Value equals the current flags, so dwFlags is rebuilt on every
    /// assignment.
    /// </summary>
    internal void SetFlags([In] TLMDTaskDialogFlags Value)
    {
      if (this.FFlags != Value)
        this.FFlags = Value;
      this.UpdateFlags();
    }

    /// <summary>
    /// Copies the settings of Value into the owned progress bar via Assign.
    /// </summary>
    internal void SetProgressBar([In] TLMDTaskProgressBar Value)
    {
      this.FProgressBar.Assign((MarshalByRefObject) Value);
    }

    /// <summary>
    /// Replaces the FRadioButtons reference with Value itself, whereas SetButtons copies items into
    /// the existing collection.
    /// </summary>
    internal void SetRadioButtons([In] TLMDTaskDlgButtons Value)
    {
      this.FRadioButtons = Value;
    }

    /// <summary>
    /// Width lives only in FConfig.cxWidth; the getter converts it from uint to int.
    /// </summary>
    internal int GetWidth()
    {
      return (int) this.FConfig.cxWidth;
    }

    internal void SetWidth([In] int Value)
    {
      this.FConfig.cxWidth = (uint) Value;
    }

    /// <summary>
    /// Rebuilds dwCommonButtons from zero: for ordinals 0 to 5, bit n of the set becomes bit n of
    /// the native mask. With ordinals 0 and 3 set, the mask is 1 | 8 = 9. The ordinal order follows
    /// the id list in TriggerButtonClicked (OK, Yes, No, Cancel, Retry, Close), which is also the
    /// bit order of the Win32 TDCBF_* flags.
    /// </summary>
    internal void SetCommonButtons([In] TLMDTaskDialogCommonButtons Value)
    {
      if (this.FCommonButtons == Value)
        return;
      this.FCommonButtons = Value;
      this.FConfig.dwCommonButtons = 0U;
      int ordinal = 0;
      do
      {
        TLMDTaskDialogCommonButton button = (TLMDTaskDialogCommonButton) (byte) ordinal;
        // The < 8 test passes for every ordinal from 0 to 5, so the loop bounds alone decide which
        // bits are copied.
        if ((byte) button < 8 && ((int) this.FCommonButtons & 1 << (int) button) != 0)
          this.FConfig.dwCommonButtons |= 1U << ordinal;
        ++ordinal;
      }
      while (ordinal != 6);
    }

    /// <summary>
    /// Recomputes dwFlags from Flags in the same way for ordinals 0 to 15. For example, Flags with
    /// ordinals 0 and 4 set give 0x11. Flag ordinals above 15 are not carried into dwFlags.
    /// </summary>
    internal void UpdateFlags()
    {
      this.FConfig.dwFlags = 0U;
      uint ordinal = 0;
      do
      {
        TLMDTaskDialogFlag flag = (TLMDTaskDialogFlag) (byte) ordinal;
        if ((byte) flag < 16 && ((int) this.Flags & 1 << (int) flag) != 0)
          this.FConfig.dwFlags |= 1U << (int) ordinal;
        ++ordinal;
      }
      while (ordinal != 16U);
      if (!this.FIsNavigate)
        return;
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_UPDATE_FLAGS, 0, (int) this.FConfig.dwFlags);
    }

    /// <summary>
    /// Read-and-clear: returns true once after ResetTimer, then false on later calls until
    /// ResetTimer is called again.
    /// </summary>
    protected internal bool GetResetTimer()
    {
      bool fresetTimer = this.FResetTimer;
      this.FResetTimer = false;
      return fresetTimer;
    }

    /// <summary>
    /// Single path for messages to a shown dialog. It returns -1 without sending when no handle is
    /// set or while a navigation batch is open; otherwise it returns the result of SendMessage,
    /// with Handle cast to uint.
    /// </summary>
    protected internal int SendMessageToDialog(uint Msg, int wParam, int lParam)
    {
      int result = -1;
      if (!this.FIsNavigate && this.HandleAllocated())
        result = Borland.Vcl.Windows.Unit.SendMessage((uint) this.Handle, Msg, wParam, lParam);
      return result;
    }

    /// <summary>
    /// Returns whether the dialog must stay open. The value starts false, and only a handler that
    /// sets ANoCloseDialog changes it. When no enabled common button matches and no custom button
    /// has the id, the result is false.
    /// </summary>
    protected internal virtual bool TriggerButtonClicked(int AButtonId)
    {
      bool ANoCloseDialog = false;
      // A common button's id (IDOK 1, IDYES 6, IDNO 7, IDCANCEL 2, IDRETRY 4, IDCLOSE 8) is first
      // looked up as its ordinal, the bit tested against CommonButtons. If that common button is
      // enabled, the common-button event handles the click and custom buttons with the same id
      // are never searched.
      int ordinal = Array.IndexOf(new int[] { 1, 6, 7, 2, 4, 8 }, AButtonId);
      if (ordinal >= 0)
      {
        TLMDTaskDialogCommonButton commonButton = (TLMDTaskDialogCommonButton) (byte) ordinal;
        if (((int) this.FCommonButtons & 1 << (int) commonButton) != 0)
        {
          this.TriggerCommonButtonClick(this, commonButton, ref ANoCloseDialog);
          return ANoCloseDialog;
        }
      }
      // Custom buttons are searched in collection order, and only the first one with a matching
      // ButtonId is triggered.
      for (int index = 0; index < this.FButtons.Count; ++index)
      {
        if (this.FButtons[index].ButtonId == AButtonId)
        {
          (this.FButtons[index] as TLMDTaskDlgButton).TriggerClick(this, ref ANoCloseDialog);
          break;
        }
      }
      return ANoCloseDialog;
    }

    /// <summary>
    /// Buttons and the progress bar are initialised before OnCreated runs, so the handler sees them
    /// ready.
    /// </summary>
    protected internal virtual void TriggerCreated()
    {
      this.InitTaskDialog();
      if (this.FOnCreated == null)
        return;
      this.FOnCreated(this);
    }

    /// <summary>
    /// Unlike TriggerButtonClicked, this loop does not stop at a match: every radio button whose
    /// ButtonId equals AButtonId is triggered.
    /// </summary>
    protected internal virtual void TriggerRadionButtonClicked(int AButtonId)
    {
      for (int index = 0; index < this.FRadioButtons.Count; ++index)
      {
        if (this.FRadioButtons[index].ButtonId == AButtonId)
          (this.FRadioButtons[index] as TLMDTaskDlgRadioButton).TriggerClick(this);
      }
    }

    /// <summary>
    /// This and the following Trigger* methods raise their event only when a handler is set; with
    /// no handler they do nothing.
    /// </summary>
    protected internal virtual void TriggerHyperlink(string AHref)
    {
      if (this.FOnHyperlink == null)
        return;
      this.FOnHyperlink(this, AHref);
    }

    protected internal virtual void TriggerNavigated()
    {
      if (this.FOnNavigated == null)
        return;
      this.FOnNavigated(this);
    }

    protected internal virtual void TriggerTimer(uint ATickCount)
    {
      if (this.FOnTimer == null)
        return;
      this.FOnTimer(this, ATickCount);
    }

    protected internal virtual void TriggerDestroyed()
    {
      if (this.FOnDestroyed == null)
        return;
      this.FOnDestroyed(this);
    }

    protected internal virtual void TriggerDialogConstructed()
    {
      if (this.FOnDialogConstructed == null)
        return;
      this.FOnDialogConstructed(this);
    }

    protected internal virtual void TriggerVerificationClicked(bool AChecked)
    {
      if (this.FOnVerificationClicked == null)
        return;
      this.FOnVerificationClicked(this, AChecked);
    }

    protected internal virtual void TriggerHelp()
    {
      if (this.FOnHelp == null)
        return;
      this.FOnHelp(this);
    }

    protected internal virtual void TriggerExpandoButtonCliked(bool AExpanded)
    {
      if (this.FOnExpandoButtonClicked == null)
        return;
      this.FOnExpandoButtonClicked(this, AExpanded);
    }

    /// <summary>
    /// ANoCloseDialog is passed by reference so the handler's choice flows back to
    /// TriggerButtonClicked and from there to its caller.
    /// </summary>
    protected internal virtual void TriggerCommonButtonClick(object Sender, TLMDTaskDialogCommonButton AButtonId, ref bool ANoCloseDialog)
    {
      if (this.FOnCommonButtonClick == null)
        return;
      this.FOnCommonButtonClick(Sender, AButtonId, ref ANoCloseDialog);
    }

    /// <summary>
    /// The callback and its index are set first. CommonButtons and Flags then go through their
    /// setters, so dwCommonButtons and dwFlags are filled in FConfig while FIsNavigate is still
    /// false. The owned progress bar, icons and button collections are created afterwards.
    /// </summary>
    public TLMDTaskDialog(Component AOwner)
      : base(AOwner)
    {
      this.FHandle = 0;
      // The same static callback is installed for every instance.
      this.FConfig.pfCallback = new TLMDTaskDialogCallBack(Unit.ZALNETORTaskDialogProc);
      Unit.LTaskDialogList.Add(this);
      // The callback data is this component's index in the shared list, not a pointer.
      // Unit.ZALNETORTaskDialogProc uses it to find the instance, so the index must stay valid
      // while the dialog is shown. With two earlier components the list count becomes 3 and this
      // instance gets index 2.
      this.FConfig.lpCallbackData = (IntPtr) (Unit.LTaskDialogList.Count - 1);
      this.CommonButtons = TLMDTaskDialogCommonButtons.tdcbOk;
      this.Flags = TLMDTaskDialogFlags.tdfEnableHyperlinks | TLMDTaskDialogFlags.tdfExpandFooterArea | TLMDTaskDialogFlags.tdfNoDefaultRadioButton;
      // Radio buttons and ordinary buttons share one collection class and differ only in the item
      // metaclass passed in.
      this.FProgressBar = new TLMDTaskProgressBar(this);
      this.FCustomFooterIcon = new TIcon();
      this.FCustomMainIcon = new TIcon();
      this.FRadioButtons = new TLMDTaskDlgButtons(this, TLMDTaskDlgRadioButton.Meta.Instance);
      this.FButtons = new TLMDTaskDlgButtons(this, TLMDTaskDlgButton.Meta.Instance);
      this.FIsNavigate = false;
      this.FResetTimer = false;
    }

    /// <summary>
    /// Frees each owned object with FreeAndNil and writes the nulled reference back to its field.
    /// It then disposes the base and sets Disposed_, so a second call returns at once.
    /// </summary>
    public virtual void Dispose()
    {
      if (this.Disposed_)
        return;
      object buttons = this.FButtons;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref buttons);
      this.FButtons = buttons as TLMDTaskDlgButtons;
      object radioButtons = this.FRadioButtons;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref radioButtons);
      this.FRadioButtons = radioButtons as TLMDTaskDlgButtons;
      object footerIcon = this.FCustomFooterIcon;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref footerIcon);
      this.FCustomFooterIcon = footerIcon as TIcon;
      object mainIcon = this.FCustomMainIcon;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref mainIcon);
      this.FCustomMainIcon = mainIcon as TIcon;
      object progressBar = this.FProgressBar;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref progressBar);
      this.FProgressBar = progressBar as TLMDTaskProgressBar;
      base.Dispose();
      this.Disposed_ = true;
    }

    /// <summary>
    /// A dialog counts as shown whenever Handle is nonzero.
    /// </summary>
    public bool HandleAllocated()
    {
      return this.FHandle != 0;
    }

    /// <summary>
    /// The progress bar is initialised only when tdfShowProgressBar or tdfShowMarqueeProgressBar is
    /// in Flags. Every custom button and radio button gets InitButton, in collection order.
    /// </summary>
    public void InitTaskDialog()
    {
      if ((this.Flags & (TLMDTaskDialogFlags.tdfShowProgressBar | TLMDTaskDialogFlags.tdfShowMarqueeProgressBar)) != 0)
        this.FProgressBar.InitControl();
      for (int index = 0; index < this.FButtons.Count; ++index)
        this.FButtons[index].InitButton();
      for (int index = 0; index < this.FRadioButtons.Count; ++index)
        this.FRadioButtons[index].InitButton();
    }

    /// <summary>
    /// Opens a batch: until Navigate is called, setters change only FConfig.
    /// </summary>
    public void BeginNavigate()
    {
      this.FIsNavigate = true;
    }

    /// <summary>
    /// Clears FIsNavigate first so that SendMessageToDialog will send. The native button arrays are
    /// rebuilt from the current collections, and the record is copied into an unmanaged block sized
    /// for TASKDIALOGCONFIG and sent with TDM_NAVIGATE_PAGE. The block is freed in finally even if
    /// the send throws. The previous arrays are freed only after the new page has been sent, since
    /// the dialog used them until then.
    /// </summary>
    public void Navigate()
    {
      this.FIsNavigate = false;
      IntPtr pButtons = this.FConfig.pButtons;
      IntPtr pRadioButtons = this.FConfig.pRadioButtons;
      this.FConfig.pButtons = this.FButtons.GetNativeArray();
      this.FConfig.cButtons = (uint) this.FButtons.Count;
      this.FConfig.pRadioButtons = this.FRadioButtons.GetNativeArray();
      this.FConfig.cRadioButtons = (uint) this.FRadioButtons.Count;
      IntPtr hglobal = Marshal.AllocHGlobal(Marshal.SizeOf(typeof (TASKDIALOGCONFIG)));
      try
      {
        Marshal.StructureToPtr((object) this.FConfig, hglobal, false);
        this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_NAVIGATE_PAGE, 0, (int) hglobal);
      }
      finally
      {
        Marshal.FreeHGlobal(hglobal);
      }
      this.FButtons.FreeNativeArray(pButtons);
      this.FRadioButtons.FreeNativeArray(pRadioButtons);
    }

    /// <summary>
    /// Only sets a flag; GetResetTimer reports the flag and clears it.
    /// </summary>
    public void ResetTimer()
    {
      this.FResetTimer = true;
    }

    /// <summary>
    /// Sends TDM_CLICK_VERIFICATION with the check state in wParam and the focus choice in lParam,
    /// each as 1 or 0; nothing happens when no dialog is shown.
    /// </summary>
    public void VerificationClick(bool ACheckBoxState, bool ASetFocusToVerificationCheckBox)
    {
      this.SendMessageToDialog(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_CLICK_VERIFICATION, ACheckBoxState ? 1 : 0, ASetFocusToVerificationCheckBox ? 1 : 0);
    }

    /// <summary>
    /// Uses the window of the owning form as the parent.
    /// </summary>
    public bool Execute()
    {
      TForm owner = TComponentHelper.get_Owner(this) as TForm;
      return this.Execute((int) ((TWinControl) owner).Handle);
    }

    /// <summary>
    /// Fills in the size, parent, instance and native button arrays, rebuilds dwFlags, then calls
    /// TaskDialogIndirect, which writes the three Result fields. Returns true only when the call
    /// reports 0 and the pressed button id is not 2 (IDCANCEL). Pressing Cancel therefore gives
    /// false, while a custom button with id 100 gives true.
    /// </summary>
    public bool Execute(int AParentHandle)
    {
      this.FConfig.cbSize = (uint) Marshal.SizeOf(typeof (TASKDIALOGCONFIG));
      this.FConfig.hwndParent = (uint) AParentHandle;
      this.FConfig.hInstance = 0U;
      this.FConfig.pButtons = this.FButtons.GetNativeArray();
      this.FConfig.cButtons = (uint) this.FButtons.Count;
      this.FConfig.pRadioButtons = this.FRadioButtons.GetNativeArray();
      this.FConfig.cRadioButtons = (uint) this.FRadioButtons.Count;
      this.UpdateFlags();
      int hResult = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TaskDialogIndirect(this.FConfig, ref this.FResultButtonId, ref this.FResultRadioButtonId, ref this.FResultVerificationState);
      return hResult == 0 && this.FResultButtonId != 2;
    }

    /// <summary>
    /// Copies each property through the public setters, so FConfig stays in step and a shown dialog
    /// is updated wherever a setter sends messages. Flags are copied before the icons, so
    /// SetMainIcon and SetFooterIcon test the source's tdfUseHicon* flags. Any other kind of source
    /// goes to the base Assign.
    /// </summary>
    public override void Assign(MarshalByRefObject Source)
    {
      if (Source is TLMDTaskDialog)
      {
        TLMDTaskDialog sourceDialog = (TLMDTaskDialog) Source;
        this.MainInstruction = sourceDialog.MainInstruction;
        this.Content = sourceDialog.Content;
        // The progress bar and both collections are copied into this dialog's own objects rather
        // than shared.
        this.ProgressBar.Assign((MarshalByRefObject) sourceDialog.ProgressBar);
        ((TCollection) this.RadioButtons).Assign((MarshalByRefObject) sourceDialog.RadioButtons);
        ((TCollection) this.Buttons).Assign((MarshalByRefObject) sourceDialog.Buttons);
        this.VerificationText = sourceDialog.VerificationText;
        this.CollapsedControlText = sourceDialog.CollapsedControlText;
        this.ExpandedControlText = sourceDialog.ExpandedControlText;
        this.Flags = sourceDialog.Flags;
        this.CommonButtons = sourceDialog.CommonButtons;
        this.Title = sourceDialog.Title;
        this.ExpandedInformation = sourceDialog.ExpandedInformation;
        this.FooterText = sourceDialog.FooterText;
        this.MainIcon = sourceDialog.MainIcon;
        this.CustomMainIcon = sourceDialog.CustomMainIcon;
        this.FooterIcon = sourceDialog.FooterIcon;
        this.CustomFooterIcon = sourceDialog.CustomFooterIcon;
        this.Width = sourceDialog.Width;
      }
      else
        base.Assign(Source);
    }

    /// <summary>
    /// Hidden from the designer; HandleAllocated and SendMessageToDialog rely on this value.
    /// </summary>
    [Browsable(false)]
    public int Handle
    {
      get
      {
        return this.FHandle;
      }
      [param: In] set
      {
        this.SetHandle(value);
      }
    }

    /// <summary>
    /// Button id written by the last TaskDialogIndirect call; 2 is the one that makes Execute
    /// return false.
    /// </summary>
    [Browsable(false)]
    public int ResultButtonId
    {
      get
      {
        return this.FResultButtonId;
      }
    }

    [Browsable(false)]
    public int ResultRadioButtonId
    {
      get
      {
        return this.FResultRadioButtonId;
      }
    }

    [Browsable(false)]
    public bool ResultVerificationState
    {
      get
      {
        return this.FResultVerificationState;
      }
    }

    /// <summary>
    /// The About accessors forward to the base component.
    /// </summary>
    [return: TLMDAboutVar]
    public string get_About()
    {
      return base.About;
    }

    public void set_About([TLMDAboutVar] string Value)
    {
      base.About = Value;
    }

    public bool stored_About()
    {
      return base.stored_About();
    }

    /// <summary>
    /// The text properties all route through their Set* methods, which skip unchanged values.
    /// </summary>
    [Browsable(true)]
    public string Title
    {
      get
      {
        return this.FTitle;
      }
      [param: In] set
      {
        this.SetTitle(value);
      }
    }

    [Browsable(true)]
    public string MainInstruction
    {
      get
      {
        return this.FMainInstruction;
      }
      [param: In] set
      {
        this.SetMainInstruction(value);
      }
    }

    [Browsable(true)]
    public string VerificationText
    {
      get
      {
        return this.FVerificationText;
      }
      [param: In] set
      {
        this.SetVerificationText(value);
      }
    }

    [Browsable(true)]
    public string ExpandedInformation
    {
      get
      {
        return this.FExpandedInformation;
      }
      [param: In] set
      {
        this.SetExpandedInformation(value);
      }
    }

    [Browsable(true)]
    public string ExpandedControlText
    {
      get
      {
        return this.FExpandedControlText;
      }
      [param: In] set
      {
        this.SetExpandedControlText(value);
      }
    }

    [Browsable(true)]
    public string CollapsedControlText
    {
      get
      {
        return this.FCollapsedControlText;
      }
      [param: In] set
      {
        this.SetCollapsedControlText(value);
      }
    }

    [Browsable(true)]
    public string FooterText
    {
      get
      {
        return this.FFooterText;
      }
      [param: In] set
      {
        this.SetFooterText(value);
      }
    }

    [Browsable(true)]
    public string Content
    {
      get
      {
        return this.FContent;
      }
      [param: In] set
      {
        this.SetContent(value);
      }
    }

    /// <summary>
    /// Stock icon choice; it is ignored while tdfUseHiconMain is set.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(TLMDTaskDlgIcon.tdiBlank)]
    public TLMDTaskDlgIcon MainIcon
    {
      get
      {
        return this.FMainIcon;
      }
      [param: In] set
      {
        this.SetMainIcon(value);
      }
    }

    /// <summary>
    /// Reading returns the owned TIcon; writing copies into it instead of replacing it.
    /// </summary>
    [Browsable(true)]
    public TIcon CustomMainIcon
    {
      get
      {
        return this.FCustomMainIcon;
      }
      [param: In] set
      {
        this.SetCustomMainIcon(value);
      }
    }

    [Browsable(true)]
    [DefaultValue(TLMDTaskDlgIcon.tdiBlank)]
    public TLMDTaskDlgIcon FooterIcon
    {
      get
      {
        return this.FFooterIcon;
      }
      [param: In] set
      {
        this.SetFooterIcon(value);
      }
    }

    [Browsable(true)]
    public TIcon CustomFooterIcon
    {
      get
      {
        return this.FCustomFooterIcon;
      }
      [param: In] set
      {
        this.SetCustomFooterIcon(value);
      }
    }

    /// <summary>
    /// This default matches the flags set in the constructor.
    /// </summary>
    [DefaultValue(TLMDTaskDialogFlags.tdfEnableHyperlinks | TLMDTaskDialogFlags.tdfExpandFooterArea | TLMDTaskDialogFlags.tdfNoDefaultRadioButton)]
    [Browsable(true)]
    public TLMDTaskDialogFlags Flags
    {
      get
      {
        return this.FFlags;
      }
      [param: In] set
      {
        this.SetFlags(value);
      }
    }

    [Browsable(true)]
    public TLMDTaskProgressBar ProgressBar
    {
      get
      {
        return this.FProgressBar;
      }
      [param: In] set
      {
        this.SetProgressBar(value);
      }
    }

    /// <summary>
    /// Setting this property replaces the collection reference, while setting Buttons copies items.
    /// </summary>
    [Browsable(true)]
    public TLMDTaskDlgButtons RadioButtons
    {
      get
      {
        return this.FRadioButtons;
      }
      [param: In] set
      {
        this.SetRadioButtons(value);
      }
    }

    [Browsable(true)]
    public TLMDTaskDlgButtons Buttons
    {
      get
      {
        return this.FButtons;
      }
      [param: In] set
      {
        this.SetButtons(value);
      }
    }

    /// <summary>
    /// This default matches the tdcbOk value set in the constructor.
    /// </summary>
    [DefaultValue(TLMDTaskDialogCommonButtons.tdcbOk)]
    [Browsable(true)]
    public TLMDTaskDialogCommonButtons CommonButtons
    {
      get
      {
        return this.FCommonButtons;
      }
      [param: In] set
      {
        this.SetCommonButtons(value);
      }
    }

    /// <summary>
    /// Stored only in FConfig.cxWidth, with 0 as the default.
    /// </summary>
    [DefaultValue(0)]
    [Browsable(true)]
    public int Width
    {
      get
      {
        return this.GetWidth();
      }
      [param: In] set
      {
        this.SetWidth(value);
      }
    }

    /// <summary>
    /// Plain accessors for the OnCreated handler, locked on the instance by
    /// MethodImplOptions.Synchronized.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnCreated()
    {
      return this.FOnCreated;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnCreated(TNotifyEvent Value)
    {
      this.FOnCreated = Value;
    }

    /// <summary>
    /// Holds a single handler: add replaces the stored delegate, and remove clears it only when the
    /// same delegate is passed, so a second subscriber displaces the first.
    /// </summary>
    public event TNotifyEvent OnCreated
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnCreated(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnCreated() != value)
          return;
        this.set_OnCreated((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnHelp()
    {
      return this.FOnHelp;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnHelp(TNotifyEvent Value)
    {
      this.FOnHelp = Value;
    }

    /// <summary>
    /// Same single-handler pattern as OnCreated.
    /// </summary>
    public event TNotifyEvent OnHelp
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnHelp(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnHelp() != value)
          return;
        this.set_OnHelp((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnNavigated()
    {
      return this.FOnNavigated;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnNavigated(TNotifyEvent Value)
    {
      this.FOnNavigated = Value;
    }

    public event TNotifyEvent OnNavigated
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnNavigated(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnNavigated() != value)
          return;
        this.set_OnNavigated((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnDestroyed()
    {
      return this.FOnDestroyed;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDestroyed(TNotifyEvent Value)
    {
      this.FOnDestroyed = Value;
    }

    /// <summary>
    /// Same single-handler pattern; removing a delegate that is not the stored one leaves the
    /// handler in place.
    /// </summary>
    public event TNotifyEvent OnDestroyed
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnDestroyed(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnDestroyed() != value)
          return;
        this.set_OnDestroyed((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnDialogConstructed()
    {
      return this.FOnDialogConstructed;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDialogConstructed(TNotifyEvent Value)
    {
      this.FOnDialogConstructed = Value;
    }

    public event TNotifyEvent OnDialogConstructed
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnDialogConstructed(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnDialogConstructed() != value)
          return;
        this.set_OnDialogConstructed((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogHyperlink get_OnHyperlink()
    {
      return this.FOnHyperlink;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnHyperlink(TLMDOnTaskDialogHyperlink Value)
    {
      this.FOnHyperlink = Value;
    }

    /// <summary>
    /// The handler receives the link text from TriggerHyperlink unchanged.
    /// </summary>
    public event TLMDOnTaskDialogHyperlink OnHyperlink
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnHyperlink(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnHyperlink() != value)
          return;
        this.set_OnHyperlink((TLMDOnTaskDialogHyperlink) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogTimer get_OnTimer()
    {
      return this.FOnTimer;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnTimer(TLMDOnTaskDialogTimer Value)
    {
      this.FOnTimer = Value;
    }

    public event TLMDOnTaskDialogTimer OnTimer
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnTimer(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnTimer() != value)
          return;
        this.set_OnTimer((TLMDOnTaskDialogTimer) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogChecked get_OnVerificationClicked()
    {
      return this.FOnVerificationClicked;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnVerificationClicked(TLMDOnTaskDialogChecked Value)
    {
      this.FOnVerificationClicked = Value;
    }

    public event TLMDOnTaskDialogChecked OnVerificationClicked
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnVerificationClicked(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnVerificationClicked() != value)
          return;
        this.set_OnVerificationClicked((TLMDOnTaskDialogChecked) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogChecked get_OnExpandoButtonClicked()
    {
      return this.FOnExpandoButtonClicked;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnExpandoButtonClicked(TLMDOnTaskDialogChecked Value)
    {
      this.FOnExpandoButtonClicked = Value;
    }

    /// <summary>
    /// The handler receives the expanded state passed to TriggerExpandoButtonCliked.
    /// </summary>
    public event TLMDOnTaskDialogChecked OnExpandoButtonClicked
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnExpandoButtonClicked(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnExpandoButtonClicked() != value)
          return;
        this.set_OnExpandoButtonClicked((TLMDOnTaskDialogChecked) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDOnTaskDialogCommonButtonClick get_OnCommonButtonClick()
    {
      return this.FOnCommonButtonClick;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnCommonButtonClick(TLMDOnTaskDialogCommonButtonClick Value)
    {
      this.FOnCommonButtonClick = Value;
    }

    /// <summary>
    /// The handler receives the common button and can set ANoCloseDialog to keep the dialog open.
    /// </summary>
    public event TLMDOnTaskDialogCommonButtonClick OnCommonButtonClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnCommonButtonClick(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (this.get_OnCommonButtonClick() != value)
          return;
        this.set_OnCommonButtonClick((TLMDOnTaskDialogCommonButtonClick) null);
      }
    }

    /// <summary>
    /// Forces the static constructor of Unit to run, so its shared state, including
    /// LTaskDialogList, is initialised before any instance constructor adds to it.
    /// </summary>
    static TLMDTaskDialog()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    /// <summary>
    /// Forwards to the base implementation.
    /// </summary>
    public override TLMDPackageID getZALNETORPackage()
    {
      return base.getZALNETORPackage();
    }
  }
}
