/*
 * Builds a VCL form that renders a task dialog from a TASKDIALOGCONFIG record and answers the TDM_
 * messages sent to its window. PrepareTaskDialog copies the native button arrays, creates push
 * buttons right to left across the button panel, and widens the form when they overflow. It then
 * fills texts and icons and lays everything out. HorizontalRealignControls sets widths first,
 * because the word-wrapping labels take their heights from those widths, and
 * VerticalRealignControls then stacks the sections and sets ClientHeight. User actions and the
 * timer are reported through FConfig.pfCallback with a notification code, and only once a window
 * handle exists. Page navigation replaces FConfig, moves the old controls to FGarbageList and runs
 * PrepareTaskDialog again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORTaskDialog;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORUnicodeCtrls;
using ZALNETOR.Vcl.LMDHTMLUnit;
using TaskDialog_Flags = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit;

namespace ZALNETOR.Vcl.ZALNETORTaskDialogTemplate
{
  public partial class TLMDCustomTaskDialog : Borland.Vcl.Forms.TForm
  {
    // Members
    internal int FVericalControlPadding;
    /// <summary>
    /// Horizontal gap in pixels, set to 10 by the constructor; the layout code uses twice this
    /// value as the combined left and right inset.
    /// </summary>
    internal int FHorzPadding;
    /// <summary>
    /// Width left for the text column after both insets and the main icon, set by
    /// HorizontalRealignControls; ClientWidth 400 with a 32-pixel icon gives 400 - (20 + 32) = 348.
    /// </summary>
    internal int FCalculatedWidth;
    /// <summary>
    /// Left edge of the text column minus one FHorzPadding; starts at FHorzPadding and grows by the
    /// main icon's width the first time an icon is shown.
    /// </summary>
    internal int FLeftMargin;
    // Fields
    internal Borland.Vcl.Graphics.TBitmap FShieldBmp;
    internal Borland.Vcl.Graphics.TBitmap FSmallShield;
    // Fields
    internal ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] LButtonArray;
    internal ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] LRadioButtonArray;
    // Fields
    protected internal ZALNETOR.Vcl.TLMDWideLabel FMainInstruction;
    protected internal ZALNETOR.Vcl.TLMDWideLabel FContent;
    protected internal ZALNETOR.Vcl.TLMDWideLabel FExpandText;
    protected internal TLMDProgressBar FProgressBar;
    protected internal Borland.Vcl.ExtCtrls.TPanel FButtonPanel;
    protected internal Borland.Vcl.ExtCtrls.TPanel FFooterPanel;
    protected internal Borland.Vcl.ExtCtrls.TPanel FExpandedInfo;
    protected internal ZALNETOR.Vcl.TLMDWideLabel FFooterText;
    protected internal Borland.Vcl.Classes.TList FCommonButtons;
    protected internal Borland.Vcl.Classes.TList FButtons;
    protected internal Borland.Vcl.Classes.TList FRadioButtons;
    /// <summary>
    /// Controls retired by ClearList during navigation stay here, hidden, until the next
    /// TDM_NAVIGATE_PAGE or Destroy frees them.
    /// </summary>
    protected internal Borland.Vcl.Classes.TList FGarbageList;
    /// <summary>
    /// Fires every 1 ms while TDF_CALLBACK_TIMER is set; PrepareTaskDialog enables or disables it
    /// for each page.
    /// </summary>
    protected internal Borland.Vcl.ExtCtrls.TTimer FCallbackTimer;
    /// <summary>
    /// GetTickCount value that the timer callback's elapsed time is measured from; starts at 0 and
    /// is reset when the callback returns nonzero.
    /// </summary>
    protected internal UInt32 FTimerCount;
    /// <summary>
    /// Drives all setup and layout; replaced wholesale by TDM_NAVIGATE_PAGE, while TDM_UPDATE_ICON
    /// and TDM_UPDATE_FLAGS overwrite single fields.
    /// </summary>
    protected internal ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOGCONFIG FConfig;
    // Fields
    protected internal Borland.Vcl.StdCtrls.TCheckBox FVerification;
    protected internal TLMDCollapseButton FCollapse;
    protected internal Borland.Vcl.ExtCtrls.TImage FFooterIcon;
    protected internal Borland.Vcl.ExtCtrls.TImage FMainIcon;
    /// <summary>
    /// Tag of the last clicked button, which is the id passed to the callback and, on closing, the
    /// form's ModalResult.
    /// </summary>
    protected internal Int32 FResultButton;
    
    /// <summary>
    /// True when any bit of AValue is set in dwFlags: masking AValue's bits out leaves dwFlags
    /// unchanged only when none of them was set. With dwFlags 0110 and AValue 0100, the masked
    /// value 0010 differs from 0110, so the result is true; a combined mask such as both
    /// command-link flags is true if either one is set.
    /// </summary>
    internal bool IsSetFlag(UInt32 AValue)
    {
    	return !((FConfig.dwFlags & ~AValue) == FConfig.dwFlags);
    }
    
    /// <summary>
    /// Same any-bit test against dwCommonButtons; callers pass a single bit.
    /// </summary>
    internal bool IsCommonButtonExists(Int32 ACommonButton)
    { return !(((Int32)FConfig.dwCommonButtons & ~ACommonButton) == (Int32)FConfig.dwCommonButtons); }
    
    /// <summary>
    /// Both a positive count and a non-null pointer are required; PrepareTaskDialog sizes the
    /// managed arrays from the counts alone.
    /// </summary>
    internal bool IsButtonsExists()
    { return FConfig.cButtons > 0 && FConfig.pButtons != IntPtr.Zero; }
    
    internal bool IsRadioButtonsExists()
    { return FConfig.cRadioButtons > 0 && FConfig.pRadioButtons != IntPtr.Zero; }
    
    /// <summary>
    /// Frees every item and then empties the list, so the list object itself stays usable; an empty
    /// list is a no-op.
    /// </summary>
    internal void FreeListObjects(Borland.Vcl.Classes.TList ATempList)
    {
      Int32 ALoopCount, I;
      ALoopCount = ATempList.Count - 1;
      for (I = 0; I <= ALoopCount; I++)
      {
        Borland.Delphi.System.TObjectHelper.Free(ATempList.get_Items(I));
      }
      ATempList.Clear();
    }
    
    /// <summary>
    /// The check box shows only when verification text is given. It is widened by 100 pixels past
    /// its default width so the caption has room. Its first state is set before its click is
    /// reported, so setting up sends no verification notification.
    /// </summary>
    internal void SetupVerificationCheckBox()
    {
      FVerification.OnClick = null;
      FVerification.Visible = FConfig.pszVerificationText != null;
      FVerification.Checked = IsSetFlag(TaskDialog_Flags.TDF_VERIFICATION_FLAG_CHECKED);
      FVerification.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerVerificationClick);
      FVerification.Left = FHorzPadding + 2;
      FVerification.Caption = FConfig.pszVerificationText;
      FVerification.Width = FVerification.Width + 100;
    }
    
    /// <summary>
    /// Creates one push button per set bit of dwCommonButtons, each placed to the left of the last
    /// by moving ALeftPos left by its width plus 5. The caller passes ClientWidth in and gets back
    /// the left edge of the leftmost button, which is negative when the buttons overflow.
    /// </summary>
    internal void SetupCommonButtons(ref Int32 ALeftPos)
    {
      Int32 LLoopCount, I;
      Borland.Vcl.StdCtrls.TButton TempControl;
      Int32 J;
      // The loop visits bits 32, 16, 8, 4, 2, 1 in that order: each pass shifts first and then
      // decrements I, and it stops once the shift yields a value that is not positive. Because bit
      // 32 is placed first at the right edge, a full set reads OK, Yes, No, Cancel, Retry, Close
      // from left to right.
      J = 1; I = 5;
      // Old common buttons are freed here, so a repeated setup does not stack duplicates.
      FreeListObjects(FCommonButtons);
      do
      {
        J = 1 << I; I -= 1;
        if (IsCommonButtonExists(J))
        {
          TempControl = new Borland.Vcl.StdCtrls.TButton(this);
          TempControl.Parent = FButtonPanel;
          // Each listed case resets ModalResult to 0, so a click does not end the modal loop by
          // itself; TriggerButtonClick decides that after asking the callback.
          TempControl.ModalResult = (int)(Borland.Vcl.Controls.TModalResult)(-1);
          TempControl.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerButtonClick);
          // The cases overwrite the bit with the id that TriggerButtonClick reports and that
          // GetButtonById lookups for TDM_CLICK_BUTTON and TDM_ENABLE_BUTTON match against.
          TempControl.Tag = J;
          switch (J)
          {
            case 1:
            {
              TempControl.Caption = "OK";
              TempControl.Tag = 1;
              TempControl.ModalResult = 0;
              break;
            }
            case 2:
            {
              TempControl.Caption = "&Yes";
              TempControl.Tag = 6;
              TempControl.ModalResult = 0;
              break;
            }
            case 4:
            {
              TempControl.Caption = "&No";
              TempControl.Tag = 7;
              TempControl.ModalResult = 0;
              break;
            }
            case 8:
            {
              TempControl.Caption = "Cancel";
              // Cancel lets the Esc key click this button.
              TempControl.Cancel = true;
              TempControl.Tag = 2;
              TempControl.ModalResult = 0;
              break;
            }
            case 16:
            {
              TempControl.Caption = "&Retry";
              TempControl.Tag = 4;
              TempControl.ModalResult = 0;
              break;
            }
            case 32:
            {
              TempControl.Caption = "Close";
              TempControl.Tag = 8;
              TempControl.ModalResult = 0;
              break;
            }
          }
          // With 75-pixel buttons and ALeftPos 300, the first button gets Left 220, the second
          // 140, and so on.
          ALeftPos = ALeftPos - (TempControl.Width + 5);
          TempControl.Left = ALeftPos;
          FCommonButtons.Add(TempControl);
        }
      }
      while (J > 0x0000);
    }
    
    /// <summary>
    /// Runs only when command links are off and continues from the ALeftPos that SetupCommonButtons
    /// returned, so custom buttons sit to the left of the common ones.
    /// </summary>
    internal void SetupButtons(ref Int32 ALeftPos)
    {
      Int32 LLoopCount, I;
      Borland.Vcl.StdCtrls.TButton TempControl;
      if (!IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
      {
        FreeListObjects(FButtons);
        // Walking the array backwards while moving left keeps the configured order on screen, with
        // element 0 leftmost.
        for (I = (Int32)FConfig.cButtons - 1; I >= 0; I--)
        {
          TempControl = new Borland.Vcl.StdCtrls.TButton(this);
          ALeftPos = ALeftPos - (TempControl.Width + 5);
          TempControl.Parent = FButtonPanel;
          TempControl.Left = ALeftPos;
          TempControl.Caption = Marshal.PtrToStringUni(LButtonArray[I].pszButtonText);
          TempControl.Tag = LButtonArray[I].nButtonId;
          TempControl.ModalResult = 0;
          // Marks the button whose id equals nDefaultButton as the form's default, so Enter clicks
          // it.
          if (LButtonArray[I].nButtonId == FConfig.nDefaultButton)
          {
            TempControl.Default = true;
          }
          TempControl.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerButtonClick);
          FButtons.Add(TempControl);
        }
      }
    }
    
    /// <summary>
    /// Result reports only that a matching control was found, which lets TDM_CLICK_BUTTON fall back
    /// from custom buttons to common buttons.
    /// </summary>
    internal bool ClickButton(Borland.Vcl.Classes.TList AList, Int32 AButtonId)
    {
      Borland.Vcl.Controls.TControl TempControl;
      Boolean Result;
      Result = false;
      TempControl = GetButtonById(AList, AButtonId);
      if (TempControl != null)
      {
        Result = true;
        ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInvokeMethod(TempControl, "Click", new object[0]);
      }
      return Result;
    }
    
    /// <summary>
    /// Returns whether a control with the id was found in AList, so TDM_ENABLE_BUTTON can try the
    /// custom list before the common one.
    /// </summary>
    internal bool EnableButton(Borland.Vcl.Classes.TList AList, Int32 AButtonId, bool AEnabled)
    {
      Borland.Vcl.Controls.TControl TempControl;
      Boolean Result;
      Result = false;
      TempControl = GetButtonById(AList, AButtonId);
      if (TempControl != null)
      {
        Result = true;
        TempControl.Enabled = AEnabled;
      }
      return Result;
    }
    
    /// <summary>
    /// The expand toggle shows only when expanded information exists; its initial checked state
    /// comes from TDF_EXPANDED_BY_DEFAULT.
    /// </summary>
    internal void SetupCollapse()
    {
      FCollapse.Visible = FConfig.pszExpandedInformation != null;
      FCollapse.CollapsedText = FConfig.pszCollapsedControlText;
      FCollapse.ExpandedText = FConfig.pszExpandedControlText;
      FCollapse.Checked = IsSetFlag(TaskDialog_Flags.TDF_EXPANDED_BY_DEFAULT);
      FCollapse.Left = FHorzPadding;
    }
    
    internal void SetupFooterContent()
    {
      string TempContent = "";
      // CRLF is replaced before lone CR so a Windows line break becomes one <br> rather than <br>
      // plus a stray LF; a lone LF is left as it is. The label renders HTML, so raw line breaks
      // would not display.
      TempContent = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(FConfig.pszFooter, "\r\n", "<br>");
      TempContent = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(TempContent, "\r", "<br>");
      FFooterText.Caption = TempContent;
      FFooterIcon.Left = FHorzPadding;
    }
    
    /// <summary>
    /// Shows either the caller's icon handle, when TDF_USE_HICON_MAIN is set, or a stock icon
    /// chosen by its resource id, always scaled to 32x32. A zero handle or a blank id hides the
    /// icon.
    /// </summary>
    internal void SetupMainIcon()
    {
      if (IsSetFlag(TaskDialog_Flags.TDF_USE_HICON_MAIN))
      {
        if (FConfig.hMainIcon.hIcon != 0)
        {
          // LR_SHARED is passed together with the caller's handle, and the result becomes the
          // image's handle.
          FMainIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((Int32)FConfig.hMainIcon.hIcon, Borland.Vcl.Windows.Unit.IMAGE_ICON, 32, 32, Borland.Vcl.Windows.Unit.LR_SHARED);
          FMainIcon.Visible = true;
        }
        else
          FMainIcon.Visible = false;
      }
      else
      {
        switch (FConfig.hMainIcon.pszIcon)
        {
          case TaskDialog_Flags.TD_ICON_BLANK:
          case TaskDialog_Flags.TD_ICON_BLANK_AGAIN:
		  {
            FMainIcon.Visible = false;
            return;
		  }
          case TaskDialog_Flags.TD_ICON_WARNING:
		  {
            // LoadIcon returns a system icon; LR_COPYDELETEORG makes the 32x32 copy and deletes
            // the handle it was given.
            FMainIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_WARNING), Borland.Vcl.Windows.Unit.IMAGE_ICON, 32, 32, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_QUESTION:
		  {
            FMainIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_QUESTION), Borland.Vcl.Windows.Unit.IMAGE_ICON, 32, 32, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_ERROR:
		  {
            FMainIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_ERROR), Borland.Vcl.Windows.Unit.IMAGE_ICON, 32, 32, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_INFORMATION:
		  {
            FMainIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_INFORMATION), Borland.Vcl.Windows.Unit.IMAGE_ICON, 32, 32, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_SHIELD:
		  {
            // The shield is the bitmap loaded in the constructor rather than a system icon;
            // Transparent keeps its background from painting over the form.
            FMainIcon.Picture.Bitmap = FShieldBmp;
            FMainIcon.Transparent = true;
            break;
		  }
        }
        // Reached by every non-blank id, including the shield case.
        FMainIcon.Visible = true;
      }
    }
    
    /// <summary>
    /// Footer counterpart of SetupMainIcon, using 16x16 sizes and the small shield bitmap.
    /// </summary>
    internal void SetupFooterIcon()
    {
      if (IsSetFlag(TaskDialog_Flags.TDF_USE_HICON_FOOTER))
      {
        if (FConfig.hFooterIcon.hIcon != 0)
        {
          FFooterIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((Int32)FConfig.hFooterIcon.hIcon, Borland.Vcl.Windows.Unit.IMAGE_ICON, 16, 16, Borland.Vcl.Windows.Unit.LR_SHARED);
          FFooterIcon.Visible = true;
        }
        else
          FFooterIcon.Visible = false;
      }
      else
      {
        switch (FConfig.hFooterIcon.pszIcon)
        {
          case TaskDialog_Flags.TD_ICON_BLANK:
          case TaskDialog_Flags.TD_ICON_BLANK_AGAIN:
		  {
            FFooterIcon.Visible = false;
            return;
		  }
          case TaskDialog_Flags.TD_ICON_WARNING:
		  {
            FFooterIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_WARNING), Borland.Vcl.Windows.Unit.IMAGE_ICON, 16, 16, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_QUESTION:
		  {
            FFooterIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_QUESTION), Borland.Vcl.Windows.Unit.IMAGE_ICON, 16, 16, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_ERROR:
		  {
            FFooterIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_ERROR), Borland.Vcl.Windows.Unit.IMAGE_ICON, 16, 16, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_INFORMATION:
		  {
            FFooterIcon.Picture.Icon.Handle = (UInt32)Borland.Vcl.Windows.Unit.CopyImage((int)Borland.Vcl.Windows.Unit.LoadIcon(0, Borland.Vcl.Windows.Unit.IDI_INFORMATION), Borland.Vcl.Windows.Unit.IMAGE_ICON, 16, 16, Borland.Vcl.Windows.Unit.LR_COPYDELETEORG);
            break;
		  }
          case TaskDialog_Flags.TD_ICON_SHIELD:
		  {
            FFooterIcon.Picture.Bitmap = FSmallShield;
            FFooterIcon.Transparent = true;
            break;
		  }
        }
        // The size is forced to 16x16 even for the shield bitmap, so HorizontalRealignControls can
        // rely on the icon's width.
        FFooterIcon.Width = 16;
        FFooterIcon.Height = 16;
        FFooterIcon.Visible = true;
      }
    }
    
    /// <summary>
    /// With TDF_EXPAND_FOOTER_AREA the text moves into the grey panel below the footer; otherwise
    /// it sits on the form under the content and the panel stays hidden. Either way it starts
    /// visible when the flag asks for it or the toggle is already checked.
    /// </summary>
    internal void SetupExpandInfo()
    {
      FExpandText.Caption = FConfig.pszExpandedInformation;
      if (IsSetFlag(TaskDialog_Flags.TDF_EXPAND_FOOTER_AREA))
      {
        FExpandText.Parent = FExpandedInfo;
        FExpandText.IsHTML = true;
        FExpandText.Left = FHorzPadding;
        // Fills the panel's client width less padding on both sides, e.g. 398 - 20 = 378.
        FExpandText.Width = FExpandedInfo.ClientWidth - (FHorzPadding << 1);
        FExpandedInfo.Visible = IsSetFlag(TaskDialog_Flags.TDF_EXPANDED_BY_DEFAULT) || FCollapse.Checked;
      }
      else
      {
        FExpandText.Parent = this;
        FExpandText.IsHTML = true;
        FExpandText.Visible = IsSetFlag(TaskDialog_Flags.TDF_EXPANDED_BY_DEFAULT) || FCollapse.Checked;
        FExpandedInfo.Visible = false;
      }
    }
    
    /// <summary>
    /// Hides each control and moves it to FGarbageList instead of freeing it, then empties LList;
    /// the freeing happens at the next navigation or in Destroy.
    /// </summary>
    internal void ClearList(Borland.Vcl.Classes.TList LList)
    {
      Int32 LLoopCount, I;
      LLoopCount = LList.Count - 1;
      for (I = 0; I <= LLoopCount; I++)
      {
        if (LList.get_Items(I) is Borland.Vcl.Controls.TControl)
          (LList.get_Items(I) as Borland.Vcl.Controls.TControl).Visible = false;
        FGarbageList.Add(LList.get_Items(I));
      }
      LList.Clear();
    }
    
    /// <summary>
    /// Only adds border icons, so icons present before are kept.
    /// </summary>
    internal void SetupWindow()
    {
      if (IsSetFlag(TaskDialog_Flags.TDF_ALLOW_DIALOG_CANCELLATION))
        BorderIcons |= Borland.Vcl.Forms.TBorderIcons.biSystemMenu;
      if (IsSetFlag(TaskDialog_Flags.TDF_CAN_BE_MINIMIZED))
        BorderIcons |= Borland.Vcl.Forms.TBorderIcons.biMinimize;
      // Centering on the owner requires both the flag and a parent window; otherwise the form
      // centers on the screen.
      if (IsSetFlag(TaskDialog_Flags.TDF_POSITION_RELATIVE_TO_WINDOW) && FConfig.hwndParent != 0)
        Position = Borland.Vcl.Forms.TPosition.poOwnerFormCenter;
      else
        Position = Borland.Vcl.Forms.TPosition.poScreenCenter;
      Caption = FConfig.pszWindowTitle;
      // A cxWidth of 0 keeps the form's current width.
      if (FConfig.cxWidth > 0)
        Width = (Int32)FConfig.cxWidth;
    }
    
    /// <summary>
    /// After PrepareTaskDialog widens the form, this moves every push button right by the widening
    /// so the row stays aligned to the right edge; a ClientWidth from 300 to 410 adds 110 to each
    /// Left.
    /// </summary>
    internal void CorrectButtonsPosition(Int32 LOldClientWidth)
    {
      Int32 LLoopCount, I;
      if (LOldClientWidth != ClientWidth)
      {
        LLoopCount = FCommonButtons.Count - 1;
        for (I = 0; I <= LLoopCount; I++)
        {
          (FCommonButtons.get_Items(I) as Borland.Vcl.Controls.TControl).Left = (Int32)((Int32)(FCommonButtons.get_Items(I) as Borland.Vcl.Controls.TControl).Left + Math.Abs(ClientWidth - LOldClientWidth));
        }
        // Custom buttons are in the push-button row only when command links are off, so only then
        // are they shifted.
        if (IsButtonsExists() && !IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
        {
          LLoopCount = FButtons.Count - 1;
          for (I = 0; I <= LLoopCount; I++)
          {
            (FButtons.get_Items(I) as Borland.Vcl.Controls.TControl).Left = (Int32)((Int32)(FButtons.get_Items(I) as Borland.Vcl.Controls.TControl).Left + Math.Abs(ClientWidth - LOldClientWidth));
          }
        }
      }
    }
    
    /// <summary>
    /// Returns the button id (Tag) of the first checked radio button, or 0 when none is checked.
    /// </summary>
    protected internal Int32 GetResultRadioButtonId()
    {
      Int32 LLoopCount, I;
      Int32 Result;
      Result = 0;
      LLoopCount = FRadioButtons.Count - 1;
      for (I = 0; I <= LLoopCount; I++)
      {
        if ((FRadioButtons.get_Items(I) as TRadioButton).Checked)
        {
          Result = Convert.ToInt32((FRadioButtons.get_Items(I) as TRadioButton).Tag);
          break;
        }
      }
      return Result;
    }
    
    /// <summary>
    /// Sent with code 0 as the last step of PrepareTaskDialog, after layout.
    /// </summary>
    protected internal virtual void TriggerCreated()
    {
      // Every notification in this group is dropped while the form has no window handle or no
      // callback is set.
      if (HandleAllocated() && FConfig.pfCallback != null)
        FConfig.pfCallback((uint)Handle, 0x0000, 0, 0, FConfig.lpCallbackData);
    }
    
    protected internal virtual void TriggerNavigated()
    {
      if (HandleAllocated() && FConfig.pfCallback != null)
        FConfig.pfCallback((uint)Handle, 0x0001, 0, 0, FConfig.lpCallbackData);
    }
    
    /// <summary>
    /// Sent with code 7 at the start of PrepareTaskDialog, before the window and controls are set
    /// up.
    /// </summary>
    protected internal virtual void TriggerDialogConstructed()
    {
      if (HandleAllocated() && FConfig.pfCallback != null)
        FConfig.pfCallback((uint)Handle, 0x0007, 0, 0, FConfig.lpCallbackData);
    }
    
    /// <summary>
    /// Reports code 6 with the clicked radio button's Tag as its id.
    /// </summary>
    protected internal virtual void TriggerRadionButtonClick(object Sender)
    {
      if (HandleAllocated() && FConfig.pfCallback != null)
      {
        FConfig.pfCallback((uint)Handle, 0x0006, Convert.ToInt32(((TRadioButton)Sender).Tag), 0, FConfig.lpCallbackData);
      }
    }
    
    /// <summary>
    /// The check box's new state is passed, 1 when checked.
    /// </summary>
    protected internal virtual void TriggerVerificationClick(object Sender)
    {
      if (HandleAllocated() && FConfig.pfCallback != null)
        FConfig.pfCallback((uint)Handle, 0x0008, FVerification.Checked ? 1 : 0, 0, FConfig.lpCallbackData);
    }
    
    /// <summary>
    /// Records the clicked id and asks the callback with code 2. DoClose starts true and is
    /// replaced by whether the callback returned nonzero.
    /// </summary>
    protected internal virtual void TriggerButtonClick(object Sender)
    {
      Borland.Vcl.Forms.TCustomForm TempForm;
      Boolean DoClose;
      DoClose = true;
      FResultButton = Convert.ToInt32(((Borland.Vcl.Controls.TControl)Sender).Tag);
      if (HandleAllocated() && FConfig.pfCallback != null)
      {
        DoClose = FConfig.pfCallback((uint)Handle, 0x0002, FResultButton, 0, FConfig.lpCallbackData) != 0;
      }
      // When DoClose ends false, the id becomes both the button's and the parent form's
      // ModalResult, and setting the form's ModalResult ends its modal loop with that id.
      if (!DoClose)
      {
        if (Sender is TLMDCommandLinkButton)
        {
          TLMDCommandLinkButton TempButton;
          TempButton = Sender as TLMDCommandLinkButton;
          TempButton.ModalResult = (Borland.Vcl.Controls.TModalResult)FResultButton;
        }
        else
        {
          Borland.Vcl.StdCtrls.TButton TempButton;
          TempButton = Sender as Borland.Vcl.StdCtrls.TButton;
          TempButton.ModalResult = (int)(Borland.Vcl.Controls.TModalResult)FResultButton;
        }
        TempForm = Borland.Vcl.Forms.Unit.GetParentForm(Sender as Borland.Vcl.Controls.TControl, true);
        if (TempForm != null)
        {
          TempForm.ModalResult = (int)(Borland.Vcl.Controls.TModalResult)FResultButton;
        }
      }
      else
      {
        // When DoClose stays true, the button's ModalResult is reset to 0 so the button itself
        // does not close the form.
        if (Sender is TLMDCommandLinkButton)
        {
          TLMDCommandLinkButton TempButton;
          TempButton = Sender as TLMDCommandLinkButton;
          TempButton.ModalResult = 0;
        }
        else
        {
          Borland.Vcl.StdCtrls.TButton TempButton;
          TempButton = Sender as Borland.Vcl.StdCtrls.TButton;
          TempButton.ModalResult = 0;
        }
      }
    }
    
    /// <summary>
    /// Reports code 4 with the milliseconds since FTimerCount; unsigned subtraction keeps the value
    /// right across a tick-count wrap. A nonzero callback result restarts the count from now.
    /// </summary>
    protected internal virtual void TriggerTimer(object Sender)
    {
      if (HandleAllocated() && FConfig.pfCallback != null)
        if (FConfig.pfCallback((uint)Handle, 0x0004, (Int32)(Borland.Vcl.Windows.Unit.GetTickCount() - FTimerCount), 0, FConfig.lpCallbackData) != 0)
          FTimerCount = Borland.Vcl.Windows.Unit.GetTickCount();
    }
    
    /// <summary>
    /// Reports code 3 and passes the link target in the fourth argument as a pointer to a newly
    /// allocated unmanaged UTF-16 copy of AHref.
    /// </summary>
    protected internal virtual void TriggerLinkClick(object Sender, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AHref)
    {
      if (HandleAllocated() && FConfig.pfCallback != null)
        FConfig.pfCallback((uint)Handle, 0x0003, 0, (Int32)Marshal.StringToHGlobalUni(AHref), FConfig.lpCallbackData);
    }
    
    /// <summary>
    /// Runs when the expand toggle is clicked: the footer-area panel shows only in footer mode,
    /// while the text follows the toggle in both modes. The new heights are then restacked.
    /// </summary>
    protected internal virtual void TriggerExpandArea(object Sender)
    {
      FExpandedInfo.Visible = IsSetFlag(TaskDialog_Flags.TDF_EXPAND_FOOTER_AREA) && FCollapse.Checked;
      FExpandText.Visible = FCollapse.Checked;
      VerticalRealignControls();
    }
    
    /// <summary>
    /// Either progress flag shows the bar, and the marquee flag also switches it to marquee mode.
    /// </summary>
    protected internal virtual void SetupProgressBar()
    {
      if (IsSetFlag((UInt32)(TaskDialog_Flags.TDF_SHOW_PROGRESS_BAR | TaskDialog_Flags.TDF_SHOW_MARQUEE_PROGRESS_BAR)))
      {
        FProgressBar.UpdateProgressBar();
        FProgressBar.Visible = true;
        if (IsSetFlag(TaskDialog_Flags.TDF_SHOW_MARQUEE_PROGRESS_BAR))
          FProgressBar.Marquee = true;
      }
      else
        FProgressBar.Visible = false;
    }
    
    /// <summary>
    /// Same line-break conversion as the footer, for the same reason.
    /// </summary>
    protected internal virtual void SetupContent()
    {
      string TempContent = "";
      TempContent = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(FConfig.pszContent, "\r\n", "<br>");
      TempContent = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(TempContent, "\r", "<br>");
      FContent.Caption = TempContent;
    }
    
    protected internal virtual void SetupMainInstruction()
    {
      string TempContent = "";
      TempContent = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(FConfig.pszMainInstruction, "\r\n", "<br>");
      TempContent = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(TempContent, "\r", "<br>");
      FMainInstruction.Caption = TempContent;
    }
    
    /// <summary>
    /// Stacks the sections top to bottom in a running LAccTop and finally sets ClientHeight to fit.
    /// It reads label heights, so widths must already be set by HorizontalRealignControls.
    /// </summary>
    protected internal void VerticalRealignControls()
    {
      Int32 LLoopCount, I;
      Int32 LAccTop;
      Int32 LTempWidth;
      Int32 LVerificationOffset;
      // The icon and main instruction both start 10 pixels from the top; content follows
      // FVericalControlPadding below, e.g. an instruction 10 to 30 puts content at 43.
      FMainIcon.Top = 10;
      FMainInstruction.Top = 10;
      LAccTop = FMainInstruction.BoundsRect.Bottom;
      FContent.Top = LAccTop + FVericalControlPadding;
      LAccTop = FContent.BoundsRect.Bottom;
      // Expanded text takes a slot here only in non-footer mode and only when expanded.
      if (!IsSetFlag(TaskDialog_Flags.TDF_EXPAND_FOOTER_AREA))
        if (FCollapse.Checked || IsSetFlag(TaskDialog_Flags.TDF_EXPANDED_BY_DEFAULT))
        {
          FExpandText.Top = LAccTop + FVericalControlPadding;
          LAccTop = FExpandText.BoundsRect.Bottom;
        }
      if (IsSetFlag((UInt32)(TaskDialog_Flags.TDF_SHOW_PROGRESS_BAR | TaskDialog_Flags.TDF_SHOW_MARQUEE_PROGRESS_BAR)))
      {
        FProgressBar.Top = LAccTop + FVericalControlPadding;
        // The progress bar adds padding both above and below itself.
        LAccTop = FProgressBar.BoundsRect.Bottom + FVericalControlPadding;
      }
      if (IsRadioButtonsExists())
      {
        LLoopCount = FRadioButtons.Count - 1;
        for (I = 0; I <= LLoopCount; I++)
        {
          (FRadioButtons.get_Items(I) as TRadioButton).Top = LAccTop;
          // Radio buttons stack with a 5-pixel gap and no extra padding.
          LAccTop = (FRadioButtons.get_Items(I) as TRadioButton).BoundsRect.Bottom + 5;
        }
      }
      LTempWidth = 20;
      // LTempWidth is used as a vertical margin: the panel's height is both check-box heights plus
      // 20, whether or not either control is visible.
      FButtonPanel.Height = FCollapse.Height + FVerification.Height + LTempWidth;
      LAccTop = LAccTop + 20;
      LLoopCount = FButtons.Count - 1;
      for (I = 0; I <= LLoopCount; I++)
      {
        // Command links are stacked in the form's own flow, while push buttons sit inside the
        // button panel at Top 10, half of LTempWidth.
        if (IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
        {
          (FButtons.get_Items(I) as TLMDCommandLinkButton).Top = LAccTop;
          LAccTop = (FButtons.get_Items(I) as TLMDCommandLinkButton).BoundsRect.Bottom;
        }
        else
        {
          TButton TempButton;
          TempButton = FButtons.get_Items(I) as TButton;
          TempButton.Top = (Int32)(LTempWidth / 2);
        }
      }
      // Adds 20 pixels of space below the last command link.
      if (IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
        LAccTop = LAccTop + 20;
      LLoopCount = FCommonButtons.Count - 1;
      for (I = 0; I <= LLoopCount; I++)
      {
        TButton TempButton;
        TempButton = FCommonButtons.get_Items(I) as TButton;
        TempButton.Top = LTempWidth / 2;
      }
      FButtonPanel.Top = LAccTop + FVericalControlPadding;
      if (FVerification.Visible)
        LVerificationOffset = FVerification.Height + 5;
      else
        LVerificationOffset = 0;
      // The toggle is centered in the panel together with the check box when the check box is
      // shown: panel height 60, toggle 20 and check box 20 give offset 25, so Top = (60 - 45) / 2
      // = 7.
      FCollapse.Top = (Int32)((FButtonPanel.Height - (FCollapse.Height + LVerificationOffset)) / 2);
      if (FCollapse.Visible)
        FVerification.Top = FCollapse.BoundsRect.Bottom + 5;
      else
        FVerification.Top = (Int32)((FButtonPanel.Height - FVerification.Height) / 2);
      LAccTop = FButtonPanel.BoundsRect.Bottom;
      // The footer panel is placed only when footer text exists; its height is the text height
      // plus 20, and the text and icon are centered within it by halving the spare height.
      if (FConfig.pszFooter != null)
      {
        FFooterPanel.Top = LAccTop;
        FFooterPanel.Height = (Int32)(LTempWidth + FFooterText.Height);
        LAccTop = FFooterPanel.BoundsRect.Bottom;
        FFooterText.Top = (FFooterPanel.Height - FFooterText.Height) >> 1;
        FFooterIcon.Top = (FFooterPanel.Height - FFooterIcon.Height) >> 1;
      }
      // The footer-area panel follows the footer and is sized the same way around the expanded
      // text.
      if (IsSetFlag(TaskDialog_Flags.TDF_EXPAND_FOOTER_AREA) && FCollapse.Checked)
      {
        FExpandedInfo.Height = (Int32)(LTempWidth + FExpandText.Height);
        FExpandedInfo.Top = LAccTop;
        LAccTop = FExpandedInfo.BoundsRect.Bottom;
        FExpandText.Top = (FExpandedInfo.Height - FExpandText.Height) >> 1;
      }
      // One extra pixel keeps the bottom line of the frame drawn by Paint inside the client area.
      ClientHeight = LAccTop + 1;
    }
    
    /// <summary>
    /// Sets the horizontal geometry of every section from ClientWidth. With ClientWidth 400 and a
    /// 32-pixel icon, FLeftMargin becomes 10 + 32 = 42 and the text column runs from 52 with width
    /// 338, ending at 390. Without an icon it runs from 20 with width 370, also ending at 390.
    /// </summary>
    protected internal void HorizontalRealignControls()
    {
      Int32 LLoopCount, I;
      if (FMainIcon.Visible)
      {
        FMainIcon.Left = FHorzPadding;
        FCalculatedWidth = ClientWidth - ((FHorzPadding << 1) + FMainIcon.Width);
        // The icon width is added only while FLeftMargin is smaller than it, so repeated calls do
        // not keep adding it.
        if (FLeftMargin < FMainIcon.Width)
          FLeftMargin += FMainIcon.Width;
      }
      else
      {
        // Without an icon the margin is reset to the padding.
        FCalculatedWidth = ClientWidth - (FHorzPadding << 1);
        FLeftMargin = FHorzPadding;
      }
      FMainInstruction.Left = FLeftMargin + FHorzPadding;
      FMainInstruction.Width = FCalculatedWidth - FHorzPadding;
      FContent.Left = FLeftMargin + FHorzPadding;
      FContent.Width = FCalculatedWidth - FHorzPadding;
      if (!IsSetFlag(TaskDialog_Flags.TDF_EXPAND_FOOTER_AREA))
      {
        FExpandText.Left = FLeftMargin + FHorzPadding;
        FExpandText.Width = FCalculatedWidth - FHorzPadding;
      }
      FProgressBar.Width = FCalculatedWidth - FHorzPadding;
      FProgressBar.Left = FLeftMargin + FHorzPadding;
      LLoopCount = FRadioButtons.Count - 1;
      for (I = 0; I <= LLoopCount; I++)
      {
        (FRadioButtons.get_Items(I) as TRadioButton).Left = FLeftMargin + FHorzPadding + 8;
      }
      if (IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
      {
        LLoopCount = FButtons.Count - 1;
        for (I = 0; I <= LLoopCount; I++)
        {
          (FButtons.get_Items(I) as TLMDCommandLinkButton).Left = FLeftMargin + FHorzPadding;
          (FButtons.get_Items(I) as TLMDCommandLinkButton).Width = FCalculatedWidth - FHorzPadding;
        }
      }
      // The full-width panels start at 1 and are 2 narrower than the client area, so the 1-pixel
      // frame drawn by Paint stays visible.
      FButtonPanel.Left = 1;
      FButtonPanel.Width = ClientWidth - 2;
      FFooterPanel.Left = 1;
      FFooterPanel.Width = ClientWidth - 2;
      FExpandedInfo.Left = 1;
      FExpandedInfo.Width = ClientWidth - 2;
      FFooterText.Width = FFooterPanel.ClientWidth - (FHorzPadding << 1);
      FFooterIcon.Left = FHorzPadding;
      if (FFooterIcon.Visible)
      {
        // A visible footer icon pushes the text right by its width plus a padding, 10 + 16 + 10 =
        // 36, and the text narrows by the same 26 pixels.
        FFooterText.Left = FHorzPadding + FFooterIcon.Width + FHorzPadding;
        FFooterText.Width = FFooterText.Width - (FFooterIcon.Width + FHorzPadding);
      }
      else
        FFooterText.Left = FHorzPadding;
    }
    
    /// <summary>
    /// Lets the form process the message first, then handles the task-dialog messages, which take
    /// their arguments from WParam and LParam.
    /// </summary>
    protected internal override void WndProc(ref Borland.Vcl.Messages.TMessage Message)
    {
      TControl TempControl;
      base.WndProc(ref Message);
      switch (Message.Msg)
      {
        case TaskDialog_Flags.TDM_SET_PROGRESS_BAR_RANGE:
        {
          // The range comes packed in LParam, minimum in the low word and maximum in the high
          // word.
          FProgressBar.Min = Message.LParamLo;
          FProgressBar.Max = Message.LParamHi;
          break;
        }
        case TaskDialog_Flags.TDM_SET_PROGRESS_BAR_POS:
        {
          FProgressBar.Position = (int)Message.WParam;
          break;
        }
        case TaskDialog_Flags.TDM_CLICK_RADIO_BUTTON:
        {
          ClickButton(FRadioButtons, (int)Message.WParam);
          break;
        }
        case TaskDialog_Flags.TDM_CLICK_BUTTON:
        {
          // Custom buttons are tried before common buttons, so a custom button with the same id
          // wins.
          if (!ClickButton(FButtons, (int)Message.WParam))
            ClickButton(FCommonButtons, (int)Message.WParam);
          break;
        }
        case TaskDialog_Flags.TDM_SET_ELEMENT_TEXT:
        {
          switch ((int)Message.WParam)
          {
            case TaskDialog_Flags.TDE_CONTENT:
            {
              // Element text arrives as a pointer to a UTF-16 string and is assigned without the
              // CR-to-<br> conversion that setup applies.
              FContent.Caption = Marshal.PtrToStringUni((IntPtr)Message.LParam);
              break;
            }
            case TaskDialog_Flags.TDE_MAIN_INSTRUCTION:
            {
              FMainInstruction.Caption = Marshal.PtrToStringUni((IntPtr)Message.LParam);
              break;
            }
            case TaskDialog_Flags.TDE_FOOTER:
            {
              FFooterText.Caption = Marshal.PtrToStringUni((IntPtr)Message.LParam);
              break;
            }
            case TaskDialog_Flags.TDE_EXPANDED_INFORMATION:
            {
              FExpandText.Caption = Marshal.PtrToStringUni((IntPtr)Message.LParam);
              break;
            }
          }
          // New text changes label heights, so widths are refreshed first and then the vertical
          // stack.
          HorizontalRealignControls();
          VerticalRealignControls();
          break;
        }
        case TaskDialog_Flags.TDM_UPDATE_ICON:
        {
          switch ((int)Message.WParam)
          {
            case TaskDialog_Flags.TDIE_ICON_MAIN:
            {
              // LParam is stored as an icon handle or as a stock icon id depending on the current
              // HICON flag, and SetupMainIcon then reads the same field.
              if (IsSetFlag(TaskDialog_Flags.TDF_USE_HICON_MAIN))
                FConfig.hMainIcon.hIcon = (UInt32)Message.LParam;
              else
                FConfig.hMainIcon.pszIcon = (int)Message.LParam;
              SetupMainIcon();
              break;
            }
            case TaskDialog_Flags.TDIE_ICON_FOOTER:
            {
              if (IsSetFlag(TaskDialog_Flags.TDF_USE_HICON_FOOTER))
                FConfig.hFooterIcon.hIcon = (UInt32)Message.LParam;
              else
                FConfig.hFooterIcon.pszIcon = (int)Message.LParam;
              SetupFooterIcon();
              break;
            }
          }
          // Only horizontal layout is redone, since a visible main icon changes the text column.
          HorizontalRealignControls();
          break;
        }
        case TaskDialog_Flags.TDM_ENABLE_RADIO_BUTTON:
        {
          EnableButton(FRadioButtons, (int)Message.WParam, (int)Message.LParam != 0);
          break;
        }
        case TaskDialog_Flags.TDM_ENABLE_BUTTON:
        {
          if (!EnableButton(FButtons, (int)Message.WParam, (int)Message.LParam != 0))
            EnableButton(FCommonButtons, (int)Message.WParam, (int)Message.LParam != 0);
          break;
        }
        case TaskDialog_Flags.TDM_CLICK_VERIFICATION:
        {
          FVerification.Checked = (int)Message.WParam != 0;
          break;
        }
        case TaskDialog_Flags.TDM_NAVIGATE_PAGE:
        {
          // Navigation replaces the whole configuration from the record that LParam points to and
          // rebuilds the dialog from it.
          FConfig = (TASKDIALOGCONFIG)Marshal.PtrToStructure((IntPtr)Message.LParam, typeof(TASKDIALOGCONFIG));
          // Controls retired by the previous navigation are freed first; the current ones are then
          // only hidden and kept until the next navigation or Destroy.
          FreeListObjects(FGarbageList);
          ClearList(FButtons);
          ClearList(FRadioButtons);
          ClearList(FCommonButtons);
          PrepareTaskDialog();
          TriggerNavigated();
          break;
        }
        case TaskDialog_Flags.TDM_SET_BUTTON_ELEVATION_REQUIRED_STATE:
        {
          TempControl = GetButtonById(FButtons, (int)Message.WParam);
          // The elevation state is applied only to command-link buttons.
          if (TempControl != null && IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
            (TempControl as ZALNETOR.Vcl.ZALNETORTaskDialogTemplate.TLMDCommandLinkButton).IsElevationButton = (int)Message.LParam != 0;
          break;
        }
        case TaskDialog_Flags.TDM_UPDATE_FLAGS:
        {
          // Only the stored flags change; nothing is re-laid out until a later message or
          // navigation reads them.
          FConfig.dwFlags = (UInt32)Message.LParam;
          break;
        }
      }
    }
    
    /// <summary>
    /// Builds the whole dialog from FConfig. It runs on first show and again for each
    /// TDM_NAVIGATE_PAGE.
    /// </summary>
    protected internal void PrepareTaskDialog()
    {
      Int32 LCount;
      LCount = (Int32)FConfig.cButtons;
      // A count too large for Int32 turns negative on the cast and is treated as 0, so
      // Array.Resize never receives a negative length.
      if (LCount < 0)
        LCount = 0;
      Array.Resize(ref LButtonArray, LCount);
      LCount = (Int32)FConfig.cRadioButtons;
      if (LCount < 0)
        LCount = 0;
      Array.Resize(ref LRadioButtonArray, LCount);
      // Copies the native button records into the managed arrays just sized.
      Borland.Vcl.WinUtils.Unit.NativeBufToArray(FConfig.pButtons, LButtonArray);
      Borland.Vcl.WinUtils.Unit.NativeBufToArray(FConfig.pRadioButtons, LRadioButtonArray);
      TriggerDialogConstructed();
      SetupWindow();
      Int32 TempPos = 0;
      Int32 LOldClientWidth = 0;
      // TempPos starts at the right edge and is moved left by each button placed; LOldClientWidth
      // remembers the width before any widening.
      TempPos = ClientWidth;
      LOldClientWidth = ClientWidth;
      SetupCommonButtons(ref TempPos);
      if (IsButtonsExists() && !IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
        SetupButtons(ref TempPos);
      // When both the expand toggle and the check box will show, the form widens by however far
      // their right edge passes the leftmost button.
      if (FConfig.pszExpandedInformation != null && FConfig.pszVerificationText != null)
      {
        if (Borland.Vcl.Math.Unit.Max(FCollapse.BoundsRect.Right, FVerification.BoundsRect.Right) > TempPos)
          ClientWidth = ClientWidth + Math.Abs(TempPos - Borland.Vcl.Math.Unit.Max(FCollapse.BoundsRect.Right, FVerification.BoundsRect.Right));
      }
      // A negative TempPos means the button row overflowed the left edge: with ClientWidth 300 and
      // five 75-pixel buttons, TempPos = 300 - 5 * 80 = -100, so the form grows by 100 + 10 to 410
      // and every button moves 110 right, leaving the leftmost at 10.
      if (TempPos < 0)
        ClientWidth = ClientWidth + Math.Abs(TempPos) + FHorzPadding;
      CorrectButtonsPosition(LOldClientWidth);
      SetupMainIcon();
      if (IsButtonsExists() && IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
        SetupCommandLinks();
      SetupCollapse();
      SetupVerificationCheckBox();
      SetupRadioButtons();
      SetupFooterIcon();
      // Widths are set before the texts are assigned and before the final vertical pass, so
      // wrapped heights are measured at the final widths.
      HorizontalRealignControls();
      SetupMainInstruction();
      SetupContent();
      SetupProgressBar();
      FFooterPanel.Visible = FConfig.pszFooter != null;
      SetupFooterContent();
      SetupExpandInfo();
      FCallbackTimer.Enabled = IsSetFlag(TaskDialog_Flags.TDF_CALLBACK_TIMER);
      // Vertical layout runs last because it needs every visibility and text set above.
      VerticalRealignControls();
      TriggerCreated();
    }
    
    /// <summary>
    /// Draws a grey 1-pixel frame around the client area; the panels are inset by 1 to keep it
    /// visible.
    /// </summary>
    protected internal override void Paint()
    {
      base.Paint();
      Canvas.Pen.Color = (TColor)Borland.Vcl.Windows.Unit.RGB(140, 140, 140);
      Canvas.Rectangle(ClientRect);
    }
    
    public TLMDCustomTaskDialog(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      // Vertical gap between stacked sections in pixels.
      FVericalControlPadding = 13;
      FHorzPadding = 10;
      FLeftMargin = FHorzPadding;
      FShieldBmp = new Borland.Vcl.Graphics.TBitmap();
      // Both shield bitmaps are loaded from this assembly's resources when the form is created.
      FShieldBmp.LoadFromResourceName("LMDBMPSHIELD_BIG", "LMDBMPX", Assembly.GetExecutingAssembly(), (CultureInfo)null);
      FSmallShield = new Borland.Vcl.Graphics.TBitmap();
      FSmallShield.LoadFromResourceName("LMDBMPSHIELD_SMALL", "LMDBMPX", Assembly.GetExecutingAssembly(), (CultureInfo)null);
      FMainIcon = new Borland.Vcl.ExtCtrls.TImage((System.ComponentModel.Component)this);
      FMainIcon.Parent = this;
      FMainIcon.Visible = false;
      FMainIcon.AutoSize = true;
      FProgressBar = new TLMDProgressBar(this);
      FProgressBar.Parent = this;
      FProgressBar.Visible = false;
      FMainInstruction = new ZALNETOR.Vcl.TLMDWideLabel(this);
      FMainInstruction.Parent = this;
      FMainInstruction.WordWrap = true;
      FMainInstruction.AutoSize = true;
      FMainInstruction.IsHTML = true;
      // Every HTML label, including the expanded text, routes link clicks to TriggerLinkClick.
      FMainInstruction.set_OnLinkClick(new ZALNETOR.Vcl.LMDHTMLUnit.TLMDHTMLLinkClickEvent(TriggerLinkClick));
      FMainInstruction.Font.Size = 11;
      FMainInstruction.Font.Color = Borland.Vcl.Graphics.Unit.clHotLight;
      FContent = new ZALNETOR.Vcl.TLMDWideLabel(this);
      FContent.Parent = this;
      FContent.IsHTML = true;
      FContent.set_OnLinkClick(new ZALNETOR.Vcl.LMDHTMLUnit.TLMDHTMLLinkClickEvent(TriggerLinkClick));
      FContent.WordWrap = true;
      FContent.AutoSize = true;
      FButtonPanel = new Borland.Vcl.ExtCtrls.TPanel((System.ComponentModel.Component)this);
      FButtonPanel.Parent = this;
      FButtonPanel.BorderStyle = Borland.Vcl.Forms.TBorderStyle.bsNone;
      FButtonPanel.Parent = this;
      FButtonPanel.Color = (TColor)Borland.Vcl.Windows.Unit.RGB(240, 240, 240);
      FButtonPanel.BevelOuter = Borland.Vcl.Controls.TBevelCut.bvNone;
      FButtonPanel.ParentBackground = false;
      FVerification = new Borland.Vcl.StdCtrls.TCheckBox((System.ComponentModel.Component)this);
      FVerification.Parent = FButtonPanel;
      FCollapse = new TLMDCollapseButton(this);
      FCollapse.Parent = FButtonPanel;
      // Reads FConfig before any page has been prepared; SetupCollapse sets the state again from
      // the real configuration.
      FCollapse.Checked = IsSetFlag(TaskDialog_Flags.TDF_EXPANDED_BY_DEFAULT);
      FCollapse.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerExpandArea);
      FFooterPanel = new Borland.Vcl.ExtCtrls.TPanel((System.ComponentModel.Component)this);
      FFooterPanel.Parent = this;
      FFooterPanel.Color = (TColor)Borland.Vcl.Windows.Unit.RGB(240, 240, 240);
      FFooterPanel.BevelOuter = Borland.Vcl.Controls.TBevelCut.bvNone;
      FFooterPanel.ParentBackground = false;
      FFooterText = new ZALNETOR.Vcl.TLMDWideLabel(this);
      FFooterText.Parent = FFooterPanel;
      FFooterText.IsHTML = true;
      FFooterText.set_OnLinkClick(new ZALNETOR.Vcl.LMDHTMLUnit.TLMDHTMLLinkClickEvent(TriggerLinkClick));
      FFooterText.WordWrap = true;
      FFooterIcon = new Borland.Vcl.ExtCtrls.TImage((System.ComponentModel.Component)this);
      FFooterIcon.Parent = FFooterPanel;
      FFooterIcon.Visible = false;
      FFooterIcon.Width = 16;
      FFooterIcon.Height = 16;
      FExpandedInfo = new Borland.Vcl.ExtCtrls.TPanel((System.ComponentModel.Component)this);
      FExpandedInfo.Parent = this;
      FExpandedInfo.Color = (TColor)Borland.Vcl.Windows.Unit.RGB(240, 240, 240);
      FExpandedInfo.BevelOuter = Borland.Vcl.Controls.TBevelCut.bvNone;
      FExpandedInfo.ParentBackground = false;
      FExpandedInfo.Visible = false;
      // The expanded text gets no parent here; SetupExpandInfo parents it to the form or to the
      // footer-area panel.
      FExpandText = new ZALNETOR.Vcl.TLMDWideLabel(this);
      FExpandText.WordWrap = true;
      FExpandText.set_OnLinkClick(new ZALNETOR.Vcl.LMDHTMLUnit.TLMDHTMLLinkClickEvent(TriggerLinkClick));
      FCallbackTimer = new Borland.Vcl.ExtCtrls.TTimer((System.ComponentModel.Component)this);
      FCallbackTimer.Enabled = false;
      // The interval is 1 ms; the timer stays off until PrepareTaskDialog finds
      // TDF_CALLBACK_TIMER.
      FCallbackTimer.Interval = 1;
      FCallbackTimer.OnTimer = new Borland.Vcl.Classes.TNotifyEvent(TriggerTimer);
      FTimerCount = 0;
      // These lists hold the controls created for each page; the form creates and frees the lists
      // themselves.
      FButtons = new Borland.Vcl.Classes.TList();
      FCommonButtons = new Borland.Vcl.Classes.TList();
      FRadioButtons = new Borland.Vcl.Classes.TList();
      FGarbageList = new Borland.Vcl.Classes.TList();
    }
    
    public override void Destroy()
    {
      // Disposed_ makes a second call do nothing.
      if (!Disposed_)
      {
        try
        {
          // A constructor that raised (e.g. on a missing resource) leaves later fields unset; as
          // Delphi's Free, nothing is freed for those.
          if (FRadioButtons != null) FreeListObjects(FRadioButtons);
          if (FGarbageList != null) FreeListObjects(FGarbageList);
          if (FButtons != null) FreeListObjects(FButtons);
          if (FCommonButtons != null) FreeListObjects(FCommonButtons);
        }
        finally
        {
          // The lists are freed even if freeing their items throws, since this runs in the finally
          // block.
          FRadioButtons?.Free();
          FButtons?.Free();
          FCommonButtons?.Free();
          FGarbageList?.Free();
        }
        FShieldBmp?.Free();
        FSmallShield?.Free();
        FFooterIcon?.Free();
        FMainIcon?.Free();
        FVerification?.Free();
        FCollapse?.Free();
        FMainInstruction?.Free();
        FProgressBar?.Free();
        FButtonPanel?.Free();
        FFooterPanel?.Free();
        FExpandText?.Free();
        FExpandedInfo?.Free();
        base.Destroy();
        Disposed_ = true;
      }
    }
  }
}
