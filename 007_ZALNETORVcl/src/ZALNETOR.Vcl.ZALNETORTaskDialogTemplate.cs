/*
 * Builds a task-dialog-style window out of VCL controls, driven by the TASKDIALOGCONFIG held in
 * FConfig. PrepareTaskDialog copies the native button arrays, creates push buttons or command
 * links from the config, widens the form when buttons overflow, then fills the controls and runs
 * the horizontal and vertical layout passes. User actions and timer ticks are reported to
 * FConfig.pfCallback with the window handle and lpCallbackData. A zero return from the
 * button-click notification sets the form's ModalResult to the clicked button's id. WndProc
 * handles messages from 1125 upward that swap in a new config, click or enable buttons, change
 * texts, icons, progress and flags, and relayout where needed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl.Windows;
namespace ZALNETOR.Vcl
{
	/// <summary> TLMDCustomTaskDialog implements ZALNETOR custom window</summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORTaskDialogTemplate")]
	public partial class TLMDCustomTaskDialog : Borland.Vcl.Forms.TForm
	{
		/// <summary>
		/// Vertical gap in pixels between stacked controls; the constructor sets it to 13 and
		/// VerticalRealignControls adds it between the instruction, content, expanded text,
		/// progress bar and button panel.
		/// </summary>
		internal int FVericalControlPadding;

		/// <summary>
		/// Horizontal padding in pixels, 10 by default, used as the inner margin on both sides
		/// (doubled with &lt;&lt; 1 when subtracted from a width).
		/// </summary>
		internal int FHorzPadding;

		/// <summary>
		/// Width left for the text column after the padding and main icon are taken off
		/// ClientWidth; recomputed on every HorizontalRealignControls call.
		/// </summary>
		internal int FCalculatedWidth;

		/// <summary>
		/// X offset of the text column, starting at FHorzPadding and grown once by the main icon's
		/// width when the icon is visible.
		/// </summary>
		internal int FLeftMargin;

		internal Borland.Vcl.Graphics.TBitmap FShieldBmp;

		internal Borland.Vcl.Graphics.TBitmap FSmallShield;

		/// <summary>
		/// Managed copy of the FConfig.pButtons entries, resized to cButtons by PrepareTaskDialog
		/// and indexed by SetupButtons and SetupCommandLinks.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] LButtonArray;

		/// <summary>
		/// Managed copy of the FConfig.pRadioButtons entries, resized to cRadioButtons by
		/// PrepareTaskDialog.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] LRadioButtonArray;

		protected internal TLMDWideLabel FMainInstruction;

		protected internal TLMDWideLabel FContent;

		protected internal TLMDWideLabel FExpandText;

		protected internal TLMDProgressBar FProgressBar;

		protected internal Borland.Vcl.ExtCtrls.TPanel FButtonPanel;

		protected internal Borland.Vcl.ExtCtrls.TPanel FFooterPanel;

		protected internal Borland.Vcl.ExtCtrls.TPanel FExpandedInfo;

		protected internal TLMDWideLabel FFooterText;

		protected internal Borland.Vcl.Classes.TList FCommonButtons;

		/// <summary>
		/// Holds either push buttons or TLMDCommandLinkButton instances, depending on whether any
		/// of flag bits 16 and 32 are set, so every loop over it casts according to IsSetFlag(48u).
		/// </summary>
		protected internal Borland.Vcl.Classes.TList FButtons;

		protected internal Borland.Vcl.Classes.TList FRadioButtons;

		/// <summary>
		/// Controls retired by ClearList on navigation; they stay alive, hidden, until the next
		/// navigation or Destroy frees them.
		/// </summary>
		protected internal Borland.Vcl.Classes.TList FGarbageList;

		protected internal Borland.Vcl.ExtCtrls.TTimer FCallbackTimer;

		/// <summary>
		/// Tick count at the last timer reset; TriggerTimer reports milliseconds elapsed since this
		/// value.
		/// </summary>
		protected internal uint FTimerCount;

		protected internal TASKDIALOGCONFIG FConfig;

		protected internal Borland.Vcl.StdCtrls.TCheckBox FVerification;

		protected internal TLMDCollapseButton FCollapse;

		protected internal Borland.Vcl.ExtCtrls.TImage FFooterIcon;

		protected internal Borland.Vcl.ExtCtrls.TImage FMainIcon;

		/// <summary>
		/// Id of the last clicked button, read from the button's Tag by TriggerButtonClick.
		/// </summary>
		protected internal int FResultButton;

		/// <summary>
		/// True when any bit of AValue is set in dwFlags, because masking with ~AValue changes
		/// dwFlags only if one of those bits was present. For dwFlags 32 and AValue 48, 32 &amp;
		/// ~48 is 0, which differs from 32, so the result is true; a multi-bit mask therefore tests
		/// "any", not "all".
		/// </summary>
		internal bool IsSetFlag(uint AValue)
		{
			return (FConfig.dwFlags & ~AValue) != FConfig.dwFlags;
		}

		/// <summary>
		/// Same any-bit test as IsSetFlag, applied to dwCommonButtons; callers pass a single-bit
		/// value.
		/// </summary>
		internal bool IsCommonButtonExists(int ACommonButton)
		{
			return ((int)FConfig.dwCommonButtons & ~ACommonButton) != (int)FConfig.dwCommonButtons;
		}

		/// <summary>
		/// Requires both a positive count and a non-null pointer, so a count without a buffer is
		/// treated as no custom buttons.
		/// </summary>
		internal bool IsButtonsExists()
		{
			return FConfig.cButtons > 0u && FConfig.pButtons != System.IntPtr.Zero;
		}

		internal bool IsRadioButtonsExists()
		{
			return FConfig.cRadioButtons > 0u && FConfig.pRadioButtons != System.IntPtr.Zero;
		}

		/// <summary>
		/// Frees every item in the list and then empties it, so the list can be reused for the next
		/// set of controls.
		/// </summary>
		internal void FreeListObjects(Borland.Vcl.Classes.TList ATempList)
		{
			int count = ATempList.Count;
			for (int index = 0; index < count; index++)
			{
				Borland.Delphi.System.TObjectHelper.Free((object)ATempList.get_Items(index));
			}

			ATempList.Clear();
		}

		internal void SetupVerificationCheckBox()
		{
			// The checkbox is shown only when verification text is given; flag bit 256 decides its
			// initial checked state.
			FVerification.Visible = FConfig.pszVerificationText != null;
			FVerification.Checked = IsSetFlag(256u);
			((Borland.Vcl.Controls.TControl)FVerification).Left = FHorzPadding + 2;
			FVerification.Caption = FConfig.pszVerificationText;
			((Borland.Vcl.Controls.TControl)FVerification).Width = ((Borland.Vcl.Controls.TControl)FVerification).Width + 100;
		}

		/// <summary>
		/// Creates one push button for each common-button bit set in dwCommonButtons and lays them
		/// out right to left, moving ALeftPos leftward; the caller reads the final ALeftPos to
		/// learn how far left the buttons reach.
		/// </summary>
		internal void SetupCommonButtons(ref int ALeftPos)
		{
			Borland.Vcl.StdCtrls.TButton button;
			int buttonFlag = 1;
			// The first six passes test 32, 16, 8, 4, 2 and 1 in that order, so the button for 32
			// lands rightmost and the one for 1 leftmost.
			int shift = 5;
			FreeListObjects(FCommonButtons);
			while (buttonFlag >= 1)
			{
				buttonFlag = 1 << shift;
				shift = shift - 1;
				if (IsCommonButtonExists(buttonFlag))
				{
					button = new Borland.Vcl.StdCtrls.TButton((System.ComponentModel.Component)this);
					((Borland.Vcl.Controls.TControl)button).Parent = (Borland.Vcl.Controls.TWinControl)FButtonPanel;
					// Placeholder result, replaced in the switch for each recognized bit; the Tag
					// keeps the bit value, which TriggerButtonClick reports as the button id, e.g.
					// 8 for Cancel.
					button.ModalResult = unchecked((Borland.Vcl.Controls.TModalResult)(-1));
					button.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerButtonClick);
					((Borland.Vcl.Controls.TControl)button).Tag = (object)Borland.Vcl.Variants.VariantHelper.op_Implicit(buttonFlag);
					switch (buttonFlag)
					{
						case 1:
							button.Caption = "OK";
							button.ModalResult = (Borland.Vcl.Controls.TModalResult)1;
							break;
						case 2:
							button.Caption = "&Yes";
							button.ModalResult = (Borland.Vcl.Controls.TModalResult)6;
							break;
						case 4:
							button.Caption = "&No";
							button.ModalResult = (Borland.Vcl.Controls.TModalResult)7;
							break;
						case 8:
							button.Caption = "Cancel";
							button.Cancel = true;
							button.ModalResult = (Borland.Vcl.Controls.TModalResult)2;
							break;
						case 16:
							button.Caption = "&Retry";
							button.ModalResult = (Borland.Vcl.Controls.TModalResult)4;
							break;
						case 32:
							button.Caption = "Close";
							button.ModalResult = (Borland.Vcl.Controls.TModalResult)3;
							break;
					}

					// Each button sits 5 pixels left of the previous one. With ALeftPos 400 and
					// 75-pixel buttons, the first goes to 320 and the second to 240; a negative
					// result means the row overflowed the left edge.
					ALeftPos = ALeftPos - (((Borland.Vcl.Controls.TControl)button).Width + 5);
					((Borland.Vcl.Controls.TControl)button).Left = ALeftPos;
					FCommonButtons.Add((object)button);
				}
			}
		}

		/// <summary>
		/// Lays out the custom push buttons to the left of the common ones, continuing from
		/// ALeftPos; skipped entirely when command links are in use.
		/// </summary>
		internal void SetupButtons(ref int ALeftPos)
		{
			if (!IsSetFlag(48u))
			{
				FreeListObjects(FButtons);
				Borland.Vcl.StdCtrls.TButton button;
				// Walks from the last entry down to the first so the first button ends up
				// leftmost; cButtons of 0 gives -1 and the loop does not run.
				for (int index = (int)(FConfig.cButtons - 1u); index >= 0; index--)
				{
					button = new Borland.Vcl.StdCtrls.TButton((System.ComponentModel.Component)this);
					ALeftPos = ALeftPos - (((Borland.Vcl.Controls.TControl)button).Width + 5);
					((Borland.Vcl.Controls.TControl)button).Parent = (Borland.Vcl.Controls.TWinControl)FButtonPanel;
					((Borland.Vcl.Controls.TControl)button).Left = ALeftPos;
					// The caption is read as a Unicode string from the native pointer in the
					// copied entry, and the Tag carries nButtonID so clicks and WndProc lookups
					// can find the button by id.
					button.Caption = System.Runtime.InteropServices.Marshal.PtrToStringUni(LButtonArray[index].pszButtonText);
					((Borland.Vcl.Controls.TControl)button).Tag = (object)Borland.Vcl.Variants.VariantHelper.op_Implicit(LButtonArray[index].nButtonID);
					button.ModalResult = (Borland.Vcl.Controls.TModalResult)0;
					// Only the entry whose id equals nDefaultButton is marked default; ModalResult
					// stays 0 so closing is decided in TriggerButtonClick.
					if (LButtonArray[index].nButtonID == FConfig.nDefaultButton)
					{
						button.Default = true;
					}

					button.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerButtonClick);
					FButtons.Add((object)button);
				}
			}
		}

		/// <summary>
		/// Returns whether a control with the id exists in AList, so WndProc can try the custom
		/// buttons first and fall back to the common ones.
		/// </summary>
		internal bool ClickButton(Borland.Vcl.Classes.TList AList, int AButtonId)
		{
			bool found = false;
			Borland.Vcl.Controls.TControl button = GetButtonById(AList, AButtonId);
			if ((object)button != null)
			{
				found = true;
				// Calls the control's Click method by name through ZALNETORInvokeMethod, so the
				// same code serves push buttons, command links and radio buttons.
				ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORInvokeMethod((object)button, "Click", new object[0]);
			}

			return found;
		}

		/// <summary>
		/// Sets Enabled on the control found by id and reports whether it was found, used by
		/// WndProc for the same custom-then-common fallback.
		/// </summary>
		internal bool EnableButton(Borland.Vcl.Classes.TList AList, int AButtonId, bool AEnabled)
		{
			bool found = false;
			Borland.Vcl.Controls.TControl button = GetButtonById(AList, AButtonId);
			if ((object)button != null)
			{
				found = true;
				button.Enabled = AEnabled;
			}

			return found;
		}

		/// <summary>
		/// The collapse button appears only when expanded information is given; flag bit 128 sets
		/// it expanded from the start.
		/// </summary>
		internal void SetupCollapse()
		{
			((Borland.Vcl.Controls.TControl)FCollapse).Visible = FConfig.pszExpandedInformation != null;
			FCollapse.CollapsedText = FConfig.pszCollapsedControlText;
			FCollapse.ExpandedText = FConfig.pszExpandedControlText;
			FCollapse.Checked = IsSetFlag(128u);
			((Borland.Vcl.Controls.TControl)FCollapse).Left = FHorzPadding;
		}

		internal void SetupFooterContent()
		{
			FFooterText.Caption = FConfig.pszFooter;
			((Borland.Vcl.Controls.TControl)FFooterIcon).Left = FHorzPadding;
		}

		/// <summary>
		/// Flag bit 64 moves the expanded text into the FExpandedInfo panel at the bottom;
		/// otherwise it is parented to the form and shown inline below the content.
		/// </summary>
		internal void SetupExpandInfo()
		{
			FExpandText.Caption = FConfig.pszExpandedInformation;
			if (IsSetFlag(64u))
			{
				((Borland.Vcl.Controls.TControl)FExpandText).Parent = (Borland.Vcl.Controls.TWinControl)FExpandedInfo;
				FExpandText.IsHTML = true;
				((Borland.Vcl.Controls.TControl)FExpandText).Left = FHorzPadding;
				((Borland.Vcl.Controls.TControl)FExpandText).Width = ((Borland.Vcl.Controls.TControl)FExpandedInfo).ClientWidth - (FHorzPadding << 1);
				// Visibility follows flag bit 128 or the collapse button state, so SetupCollapse
				// must run first to set FCollapse.Checked.
				FExpandedInfo.Visible = IsSetFlag(128u) || FCollapse.Checked;
			}
			else
			{
				((Borland.Vcl.Controls.TControl)FExpandText).Parent = (Borland.Vcl.Controls.TWinControl)this;
				FExpandText.IsHTML = true;
				((Borland.Vcl.Controls.TControl)FExpandText).Visible = IsSetFlag(128u) || FCollapse.Checked;
				FExpandedInfo.Visible = false;
			}
		}

		/// <summary>
		/// Builds TLMDCommandLinkButton controls in array order, parented to the form rather than
		/// the button panel; runs only when any of flag bits 16 and 32 are set.
		/// </summary>
		internal void SetupCommandLinks()
		{
			if (IsSetFlag(48u))
			{
				FreeListObjects(FButtons);
				TLMDCommandLinkButton linkButton;
				// cButtons of 0 gives -1 here, so the loop body is skipped.
				int lastIndex = (int)(FConfig.cButtons - 1u);
				for (int index = 0; index <= lastIndex; index++)
				{
					linkButton = new TLMDCommandLinkButton(this);
					((Borland.Vcl.Controls.TControl)linkButton).Parent = (Borland.Vcl.Controls.TWinControl)this;
					linkButton.Caption = System.Runtime.InteropServices.Marshal.PtrToStringUni(LButtonArray[index].pszButtonText);
					((Borland.Vcl.Controls.TControl)linkButton).Tag = (object)Borland.Vcl.Variants.VariantHelper.op_Implicit(LButtonArray[index].nButtonID);
					// Flag bit 32 hides the command-link icon, while bit 16 alone keeps it.
					linkButton.ShowIcon = !IsSetFlag(32u);
					linkButton.ModalResult = (Borland.Vcl.Controls.TModalResult)0;
					linkButton.set_OnClick(new Borland.Vcl.Classes.TNotifyEvent(TriggerButtonClick));
					if (LButtonArray[index].nButtonID == FConfig.nDefaultButton)
					{
						linkButton.IsDefault = true;
					}

					FButtons.Add((object)linkButton);
				}
			}
		}

		/// <summary>
		/// Unlike FreeListObjects, this hides each control and moves it to FGarbageList without
		/// freeing it, then empties LList.
		/// </summary>
		internal void ClearList(Borland.Vcl.Classes.TList LList)
		{
			int count = LList.Count;
			for (int index = 0; index < count; index++)
			{
				if (LList.get_Items(index) is Borland.Vcl.Controls.TControl)
				{
					(LList.get_Items(index) as Borland.Vcl.Controls.TControl).Visible = false;
				}

				FGarbageList.Add((object)LList.get_Items(index));
			}

			LList.Clear();
		}

		/// <summary>
		/// Flag bits 8 and 32768 each add a border icon; the title comes from pszWindowTitle.
		/// </summary>
		internal void SetupWindow()
		{
			if (IsSetFlag(8u))
			{
				base.BorderIcons |= (Borland.Vcl.Forms.TBorderIcons)1;
			}

			if (IsSetFlag(32768u))
			{
				base.BorderIcons |= (Borland.Vcl.Forms.TBorderIcons)2;
			}

			base.Caption = FConfig.pszWindowTitle;
			// A zero cxWidth keeps the form's current width.
			if (FConfig.cxWidth > 0u)
			{
				base.Width = (int)FConfig.cxWidth;
			}
		}

		/// <summary>
		/// Shifts common and custom push buttons by the change in ClientWidth since layout, so
		/// after PrepareTaskDialog widens the form by 60 pixels each button's Left grows by 60 and
		/// the row stays on the right edge.
		/// </summary>
		internal void CorrectButtonsPosition(int LOldClientWidth)
		{
			if (LOldClientWidth != base.ClientWidth)
			{
				int commonCount = FCommonButtons.Count;
				for (int index = 0; index < commonCount; index++)
				{
					(FCommonButtons.get_Items(index) as Borland.Vcl.Controls.TControl).Left = (FCommonButtons.get_Items(index) as Borland.Vcl.Controls.TControl).Left + System.Math.Abs(base.ClientWidth - LOldClientWidth);
				}

				// Command links are skipped because HorizontalRealignControls positions them in
				// the text column.
				if (IsButtonsExists() && !IsSetFlag(48u))
				{
					int buttonCount = FButtons.Count;
					for (int index = 0; index < buttonCount; index++)
					{
						(FButtons.get_Items(index) as Borland.Vcl.Controls.TControl).Left = (FButtons.get_Items(index) as Borland.Vcl.Controls.TControl).Left + System.Math.Abs(base.ClientWidth - LOldClientWidth);
					}
				}
			}
		}

		protected internal int GetResultRadioButtonId()
		{
			// This returns the button id (Tag) of the first checked radio button, or 0 when none
			// is checked.
			int result = 0;
			int count = FRadioButtons.Count;
			for (int index = 0; index < count; index++)
			{
				if ((FRadioButtons.get_Items(index) as Borland.Vcl.StdCtrls.TRadioButton).Checked)
				{
					// Tag holds the radio button id as an object, so it is converted rather than
					// cast.
					result = System.Convert.ToInt32((FRadioButtons.get_Items(index) as Borland.Vcl.StdCtrls.TRadioButton).Tag);
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Sends notification code 0 to the callback; like the other Trigger methods it does
		/// nothing until the window handle exists and a callback is set.
		/// </summary>
		protected internal virtual void TriggerCreated()
		{
			if (base.HandleAllocated() && FConfig.pfCallback != null)
			{
				FConfig.pfCallback.Invoke(base.Handle, 0u, System.IntPtr.Zero, System.IntPtr.Zero, FConfig.lpCallbackData);
			}
		}

		protected internal virtual void TriggerNavigated()
		{
			if (base.HandleAllocated() && FConfig.pfCallback != null)
			{
				FConfig.pfCallback.Invoke(base.Handle, 1u, System.IntPtr.Zero, System.IntPtr.Zero, FConfig.lpCallbackData);
			}
		}

		protected internal virtual void TriggerDialogConstructed()
		{
			if (base.HandleAllocated() && FConfig.pfCallback != null)
			{
				FConfig.pfCallback.Invoke(base.Handle, 7u, System.IntPtr.Zero, System.IntPtr.Zero, FConfig.lpCallbackData);
			}
		}

		/// <summary>
		/// Sends notification code 6 with the clicked radio button's Tag as wParam.
		/// </summary>
		protected internal virtual void TriggerRadionButtonClick(object Sender)
		{
			if (base.HandleAllocated() && FConfig.pfCallback != null)
			{
				FConfig.pfCallback.Invoke(base.Handle, 6u, (System.IntPtr)((Borland.Vcl.Controls.TControl)(Borland.Vcl.StdCtrls.TRadioButton)Sender).Tag, System.IntPtr.Zero, FConfig.lpCallbackData);
			}
		}

		/// <summary>
		/// Reports the click with notification code 2 and the button id as wParam, then closes or
		/// keeps the dialog depending on the callback's return.
		/// </summary>
		protected internal virtual void TriggerButtonClick(object Sender)
		{
			// Starts true, so when no callback runs the else branches reset the sender's
			// ModalResult to 0.
			bool keepOpen = true;
			FResultButton = Borland.Vcl.Variants.VariantHelper.op_Implicit((object)((Borland.Vcl.Controls.TControl)Sender).Tag);
			if (base.HandleAllocated() && FConfig.pfCallback != null)
			{
				// A nonzero return keeps the dialog open; zero lets the button id become the modal
				// result.
				keepOpen = FConfig.pfCallback.Invoke(base.Handle, 2u, Borland.Vcl.Windows.THandleHelper.op_Implicit(FResultButton), System.IntPtr.Zero, FConfig.lpCallbackData) != 0;
			}

			if (!keepOpen)
			{
				if (Sender is TLMDCommandLinkButton)
				{
					((TLMDCommandLinkButton)Sender).ModalResult = (Borland.Vcl.Controls.TModalResult)FResultButton;
				}
				else
				{
					((Borland.Vcl.StdCtrls.TButton)Sender).ModalResult = (Borland.Vcl.Controls.TModalResult)FResultButton;
				}

				// Setting the parent form's ModalResult to the nonzero id ends the VCL modal loop,
				// so a click on a common Cancel button returns 8.
				Borland.Vcl.Forms.TCustomForm parentForm = Borland.Vcl.Forms.Unit.GetParentForm(Sender as Borland.Vcl.Controls.TControl, true);
				if ((object)parentForm != null)
				{
					parentForm.ModalResult = (Borland.Vcl.Controls.TModalResult)FResultButton;
				}
			}
			else if (Sender is TLMDCommandLinkButton)
			{
				((TLMDCommandLinkButton)Sender).ModalResult = (Borland.Vcl.Controls.TModalResult)0;
			}
			else
			{
				((Borland.Vcl.StdCtrls.TButton)Sender).ModalResult = (Borland.Vcl.Controls.TModalResult)0;
			}
		}

		/// <summary>
		/// Fires on each FCallbackTimer tick and sends notification code 4 with the milliseconds
		/// since FTimerCount as wParam.
		/// </summary>
		protected internal virtual void TriggerTimer(object Sender)
		{
			if (base.HandleAllocated() && FConfig.pfCallback != null)
			{
				bool resetTimer = FConfig.pfCallback.Invoke(base.Handle, 4u, Borland.Vcl.Windows.THandleHelper.op_Implicit(Borland.Vcl.Units.Windows.GetTickCount() - FTimerCount), System.IntPtr.Zero, FConfig.lpCallbackData) != 0;
				// A nonzero callback return restarts the elapsed count from the current tick.
				if (resetTimer)
				{
					FTimerCount = Borland.Vcl.Units.Windows.GetTickCount();
				}
			}
		}

		/// <summary>
		/// Sends notification code 3 with lParam pointing to an unmanaged Unicode copy of the
		/// link's href.
		/// </summary>
		protected internal virtual void TriggerLinkClick(object Sender, [TLMDString] string AHref)
		{
			if (base.HandleAllocated() && FConfig.pfCallback != null)
			{
				FConfig.pfCallback.Invoke(base.Handle, 3u, System.IntPtr.Zero, Borland.Vcl.Windows.THandleHelper.op_Implicit((int)(System.IntPtr)System.Runtime.InteropServices.Marshal.StringToHGlobalUni(AHref)), FConfig.lpCallbackData);
			}
		}

		/// <summary>
		/// Handler for the collapse button: the separate panel is used only with flag bit 64, the
		/// text follows the button state, and the vertical layout is redone so the form height
		/// changes with it.
		/// </summary>
		protected internal virtual void TriggerExpandArea(object Sender)
		{
			FExpandedInfo.Visible = IsSetFlag(64u) && FCollapse.Checked;
			((Borland.Vcl.Controls.TControl)FExpandText).Visible = FCollapse.Checked;
			VerticalRealignControls();
		}

		protected internal virtual void SetupProgressBar()
		{
			// Either bit 512 or 1024 shows the bar; bit 1024 additionally switches it to marquee
			// mode.
			if (IsSetFlag(1536u))
			{
				FProgressBar.UpdateProgressBar();
				FProgressBar.Visible = true;
				if (IsSetFlag(1024u))
				{
					FProgressBar.Marquee = true;
				}
			}
			else
			{
				FProgressBar.Visible = false;
			}
		}

		protected internal virtual void SetupContent()
		{
			FContent.Caption = FConfig.pszContent;
		}

		protected internal virtual void SetupMainInstruction()
		{
			FMainInstruction.Caption = FConfig.pszMainInstruction;
		}

		/// <summary>
		/// Stacks controls top to bottom, each placed from the bottom of the one before, then sets
		/// ClientHeight to fit. Every height it reads must already be final, so it runs after
		/// captions and visibility are set.
		/// </summary>
		protected internal void VerticalRealignControls()
		{
			int top;
			// Top offset for the main icon and main instruction, which share the same first row.
			int topMargin = 10;
			int panelPadding;
			int verificationSpace;
			((Borland.Vcl.Controls.TControl)FMainIcon).Top = topMargin;
			((Borland.Vcl.Controls.TControl)FMainInstruction).Top = topMargin;
			top = ((Borland.Vcl.Controls.TControl)FMainInstruction).BoundsRect.Bottom;
			((Borland.Vcl.Controls.TControl)FContent).Top = top + FVericalControlPadding;
			top = ((Borland.Vcl.Controls.TControl)FContent).BoundsRect.Bottom;
			// The expanded text sits inline here only when it is not in the bottom panel and is
			// currently expanded.
			if (!IsSetFlag(64u))
			{
				if (FCollapse.Checked || IsSetFlag(128u))
				{
					((Borland.Vcl.Controls.TControl)FExpandText).Top = top + FVericalControlPadding;
					top = ((Borland.Vcl.Controls.TControl)FExpandText).BoundsRect.Bottom;
				}
			}

			if (IsSetFlag(1536u))
			{
				((Borland.Vcl.Controls.TControl)FProgressBar).Top = top + FVericalControlPadding;
				top = ((Borland.Vcl.Controls.TControl)FProgressBar).BoundsRect.Bottom + FVericalControlPadding;
			}

			if (IsRadioButtonsExists())
			{
				int radioCount = FRadioButtons.Count;
				for (int index = 0; index < radioCount; index++)
				{
					Borland.Vcl.StdCtrls.TRadioButton radioButton = FRadioButtons.get_Items(index) as Borland.Vcl.StdCtrls.TRadioButton;
					((Borland.Vcl.Controls.TControl)radioButton).Top = top;
					// Radio buttons are stacked with 5 pixels between them and no padding above
					// the first.
					top = ((Borland.Vcl.Controls.TControl)radioButton).BoundsRect.Bottom + 5;
				}
			}

			// The button panel is sized for both the collapse button and the checkbox whether or
			// not they are visible; push buttons and common buttons sit 10 pixels from its top.
			panelPadding = 20;
			((Borland.Vcl.Controls.TControl)FButtonPanel).Height = ((Borland.Vcl.Controls.TControl)FCollapse).Height + ((Borland.Vcl.Controls.TControl)FVerification).Height + panelPadding;
			// Command links are stacked on the form with 20 pixels above the first and, below,
			// another 20 after the last.
			top += 20;
			int buttonCount = FButtons.Count;
			for (int index = 0; index < buttonCount; index++)
			{
				if (IsSetFlag(48u))
				{
					TLMDCommandLinkButton linkButton = FButtons.get_Items(index) as TLMDCommandLinkButton;
					((Borland.Vcl.Controls.TControl)linkButton).Top = top;
					top = ((Borland.Vcl.Controls.TControl)linkButton).BoundsRect.Bottom;
				}
				else
				{
					Borland.Vcl.StdCtrls.TButton button = FButtons.get_Items(index) as Borland.Vcl.StdCtrls.TButton;
					((Borland.Vcl.Controls.TControl)button).Top = panelPadding / 2;
				}
			}

			if (IsSetFlag(48u))
			{
				top += 20;
			}

			int commonCount = FCommonButtons.Count;
			for (int index = 0; index < commonCount; index++)
			{
				Borland.Vcl.StdCtrls.TButton commonButton = FCommonButtons.get_Items(index) as Borland.Vcl.StdCtrls.TButton;
				((Borland.Vcl.Controls.TControl)commonButton).Top = panelPadding / 2;
			}

			((Borland.Vcl.Controls.TControl)FButtonPanel).Top = top + FVericalControlPadding;
			// Reserve space under the collapse button only when the checkbox shows, so the pair is
			// centered together in the panel.
			if (FVerification.Visible)
			{
				verificationSpace = ((Borland.Vcl.Controls.TControl)FVerification).Height + 5;
			}
			else
			{
				verificationSpace = 0;
			}

			((Borland.Vcl.Controls.TControl)FCollapse).Top = (((Borland.Vcl.Controls.TControl)FButtonPanel).Height - (((Borland.Vcl.Controls.TControl)FCollapse).Height + verificationSpace)) / 2;
			// With collapse 20 and checkbox 17 pixels high, the panel is 57; the visible checkbox
			// gives verificationSpace 22, so collapse goes to (57 - 42) / 2 = 7 and the checkbox
			// to 32.
			if (((Borland.Vcl.Controls.TControl)FCollapse).Visible)
			{
				((Borland.Vcl.Controls.TControl)FVerification).Top = ((Borland.Vcl.Controls.TControl)FCollapse).BoundsRect.Bottom + 5;
			}
			else
			{
				((Borland.Vcl.Controls.TControl)FVerification).Top = (((Borland.Vcl.Controls.TControl)FButtonPanel).Height - ((Borland.Vcl.Controls.TControl)FVerification).Height) / 2;
			}

			top = ((Borland.Vcl.Controls.TControl)FButtonPanel).BoundsRect.Bottom;
			// The footer panel is laid out only when footer text exists, with its text and icon
			// centered vertically inside it.
			if (FConfig.pszFooter != null)
			{
				((Borland.Vcl.Controls.TControl)FFooterPanel).Top = top;
				((Borland.Vcl.Controls.TControl)FFooterPanel).Height = panelPadding + ((Borland.Vcl.Controls.TControl)FFooterText).Height;
				top = ((Borland.Vcl.Controls.TControl)FFooterPanel).BoundsRect.Bottom;
				((Borland.Vcl.Controls.TControl)FFooterText).Top = (((Borland.Vcl.Controls.TControl)FFooterPanel).Height - ((Borland.Vcl.Controls.TControl)FFooterText).Height) / 2;
				((Borland.Vcl.Controls.TControl)FFooterIcon).Top = (((Borland.Vcl.Controls.TControl)FFooterPanel).Height - ((Borland.Vcl.Controls.TControl)FFooterIcon).Height) / 2;
			}

			// The bottom expanded-info panel comes after the footer and is sized to its text plus
			// 20 pixels.
			if (IsSetFlag(64u) && FCollapse.Checked)
			{
				((Borland.Vcl.Controls.TControl)FExpandedInfo).Height = panelPadding + ((Borland.Vcl.Controls.TControl)FExpandText).Height;
				((Borland.Vcl.Controls.TControl)FExpandedInfo).Top = top;
				top = ((Borland.Vcl.Controls.TControl)FExpandedInfo).BoundsRect.Bottom;
				((Borland.Vcl.Controls.TControl)FExpandText).Top = (((Borland.Vcl.Controls.TControl)FExpandedInfo).Height - ((Borland.Vcl.Controls.TControl)FExpandText).Height) / 2;
			}

			// One extra pixel row below the last control matches the 1-pixel side insets of the
			// panels and keeps the border drawn by Paint clear.
			base.ClientHeight = top + 1;
		}

		/// <summary>
		/// Sets left positions and widths from ClientWidth, FHorzPadding and the main icon. With
		/// ClientWidth 400 and a 32-pixel icon, FCalculatedWidth is 348 and FLeftMargin 42, so the
		/// text starts at 52 and is 338 wide, ending 10 pixels from the right.
		/// </summary>
		protected internal void HorizontalRealignControls()
		{
			if (FMainIcon.Visible)
			{
				((Borland.Vcl.Controls.TControl)FMainIcon).Left = FHorzPadding;
				FCalculatedWidth = base.ClientWidth - ((FHorzPadding << 1) + ((Borland.Vcl.Controls.TControl)FMainIcon).Width);
				// The icon width is added only while FLeftMargin is smaller than it, so repeated
				// calls do not keep growing the margin.
				if (FLeftMargin < ((Borland.Vcl.Controls.TControl)FMainIcon).Width)
				{
					FLeftMargin += ((Borland.Vcl.Controls.TControl)FMainIcon).Width;
				}
			}
			else
			{
				// Without an icon the text column spans the full width less both paddings, e.g.
				// left 20 and width 370 for ClientWidth 400.
				FCalculatedWidth = base.ClientWidth - (FHorzPadding << 1);
				FLeftMargin = FHorzPadding;
			}

			((Borland.Vcl.Controls.TControl)FMainInstruction).Left = FLeftMargin + FHorzPadding;
			((Borland.Vcl.Controls.TControl)FMainInstruction).Width = FCalculatedWidth - FHorzPadding;
			((Borland.Vcl.Controls.TControl)FContent).Left = FLeftMargin + FHorzPadding;
			((Borland.Vcl.Controls.TControl)FContent).Width = FCalculatedWidth - FHorzPadding;
			// Inline expanded text shares the text column; in the bottom panel its width was set
			// by SetupExpandInfo.
			if (!IsSetFlag(64u))
			{
				((Borland.Vcl.Controls.TControl)FExpandText).Left = FLeftMargin + FHorzPadding;
				((Borland.Vcl.Controls.TControl)FExpandText).Width = FCalculatedWidth - FHorzPadding;
			}

			((Borland.Vcl.Controls.TControl)FProgressBar).Width = FCalculatedWidth - FHorzPadding;
			((Borland.Vcl.Controls.TControl)FProgressBar).Left = FLeftMargin + FHorzPadding;
			int radioCount = FRadioButtons.Count;
			for (int index = 0; index < radioCount; index++)
			{
				((Borland.Vcl.Controls.TControl)(FRadioButtons.get_Items(index) as Borland.Vcl.StdCtrls.TRadioButton)).Left = FLeftMargin + FHorzPadding + 8;
			}

			if (IsSetFlag(48u))
			{
				int buttonCount = FButtons.Count;
				for (int index = 0; index < buttonCount; index++)
				{
					((Borland.Vcl.Controls.TControl)(FButtons.get_Items(index) as TLMDCommandLinkButton)).Left = FLeftMargin + FHorzPadding;
					((Borland.Vcl.Controls.TControl)(FButtons.get_Items(index) as TLMDCommandLinkButton)).Width = FCalculatedWidth - FHorzPadding;
				}
			}

			((Borland.Vcl.Controls.TControl)FButtonPanel).Left = 1;
			((Borland.Vcl.Controls.TControl)FButtonPanel).Width = base.ClientWidth - 2;
			((Borland.Vcl.Controls.TControl)FFooterPanel).Left = 1;
			((Borland.Vcl.Controls.TControl)FFooterPanel).Width = base.ClientWidth - 2;
			((Borland.Vcl.Controls.TControl)FExpandedInfo).Left = 1;
			((Borland.Vcl.Controls.TControl)FExpandedInfo).Width = base.ClientWidth - 2;
			((Borland.Vcl.Controls.TControl)FFooterText).Width = ((Borland.Vcl.Controls.TControl)FFooterPanel).ClientWidth - (FHorzPadding << 1);
			((Borland.Vcl.Controls.TControl)FFooterIcon).Left = FHorzPadding;
			// A visible 16-pixel footer icon pushes the text to 10 + 16 + 10 = 36 and narrows it
			// by 26.
			if (FFooterIcon.Visible)
			{
				((Borland.Vcl.Controls.TControl)FFooterText).Left = FHorzPadding + ((Borland.Vcl.Controls.TControl)FFooterIcon).Width + FHorzPadding;
				((Borland.Vcl.Controls.TControl)FFooterText).Width = ((Borland.Vcl.Controls.TControl)FFooterText).Width - (((Borland.Vcl.Controls.TControl)FFooterIcon).Width + FHorzPadding);
			}
			else
			{
				((Borland.Vcl.Controls.TControl)FFooterText).Left = FHorzPadding;
			}
		}

		protected internal override void WndProc(ref Borland.Vcl.Messages.TMessage Message)
		{
			// Handles the custom messages 1125 to 1154; other messages are only passed to the base
			// handler.
			base.WndProc(ref Message);
			Borland.Vcl.Controls.TControl button;
			// The message code is taken as an offset from 1125, the navigate-page message. So
			// case 0 is 1125, case 1 is 1126, and so on. The base
			// handler runs first, so the form has already processed the message before these cases
			// read it.
			switch (Message.Msg - 1125)
			{
				case 0:
					// Retired controls from the previous page are freed before the current ones
					// are retired, so controls from the page being replaced survive until the next
					// navigation or Destroy.
					FConfig = (TASKDIALOGCONFIG)System.Runtime.InteropServices.Marshal.PtrToStructure(Message.LParam, typeof(TASKDIALOGCONFIG));
					FreeListObjects(FGarbageList);
					ClearList(FButtons);
					ClearList(FRadioButtons);
					ClearList(FCommonButtons);
					PrepareTaskDialog();
					TriggerNavigated();
					break;
				case 1:
					// Custom buttons are searched first, then common buttons, with WParam as the
					// id.
					if (!ClickButton(FButtons, (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam)))
					{
						ClickButton(FCommonButtons, (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam));
					}

					break;
				case 4:
					// The range comes from the low and high words of LParam.
					FProgressBar.Min = (int)Message.LParamLo;
					FProgressBar.Max = (int)Message.LParamHi;
					break;
				case 5:
					FProgressBar.Position = (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam);
					break;
				// WParam selects which text is replaced, 0 to 3; any other value changes nothing
				// but still relayouts.
				case 7:
					switch ((int)Message.WParam.ToInt64())
					{
						case 0:
							FContent.Caption = System.Runtime.InteropServices.Marshal.PtrToStringUni(Message.LParam);
							break;
						case 1:
							FExpandText.Caption = System.Runtime.InteropServices.Marshal.PtrToStringUni(Message.LParam);
							break;
						case 2:
							FFooterText.Caption = System.Runtime.InteropServices.Marshal.PtrToStringUni(Message.LParam);
							break;
						case 3:
							FMainInstruction.Caption = System.Runtime.InteropServices.Marshal.PtrToStringUni(Message.LParam);
							break;
					}

					// Both passes rerun because new text can change label heights through word
					// wrap.
					HorizontalRealignControls();
					VerticalRealignControls();
					break;
				case 9:
					ClickButton(FRadioButtons, (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam));
					break;
				case 10:
					if (!EnableButton(FButtons, (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam), Borland.Vcl.Windows.THandleHelper.op_Explicit(Message.LParam)))
					{
						EnableButton(FCommonButtons, (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam), Borland.Vcl.Windows.THandleHelper.op_Explicit(Message.LParam));
					}

					break;
				case 11:
					EnableButton(FRadioButtons, (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam), Borland.Vcl.Windows.THandleHelper.op_Explicit(Message.LParam));
					break;
				case 12:
					ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORInvokeMethod((object)FVerification, "Click", new object[0]);
					break;
				case 14:
					// The elevation flag applies only to command links; plain push buttons ignore
					// this message.
					button = GetButtonById(FButtons, (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.WParam));
					if ((object)button != null && IsSetFlag(48u))
					{
						((object)button as TLMDCommandLinkButton).IsElevationButton = Borland.Vcl.Windows.THandleHelper.op_Explicit(Message.LParam);
					}

					break;
				case 15:
					switch ((int)Message.WParam.ToInt64())
					{
						case 0:
							// Flag bit 2 decides whether LParam is stored as the main icon handle
							// or as pszIcon; bit 4 does the same for the footer icon below.
							if (IsSetFlag(2u))
							{
								FConfig.hMainIcon.hIcon = Message.LParam;
							}
							else
							{
								FConfig.hMainIcon.pszIcon = (int)(System.IntPtr)Message.LParam;
							}

							SetupMainIcon();
							break;
						case 1:
							if (IsSetFlag(4u))
							{
								FConfig.hFooterIcon.hIcon = Message.LParam;
							}
							else
							{
								FConfig.hFooterIcon.pszIcon = (int)(System.IntPtr)Message.LParam;
							}

							SetupFooterIcon();
							break;
					}

					// Only the horizontal pass runs, since the icon affects the text column's left
					// edge and width.
					HorizontalRealignControls();
					break;
				case 29:
					// Replaces dwFlags wholesale from LParam without any relayout; the new flags
					// take effect on later calls.
					FConfig.dwFlags = (uint)Borland.Vcl.Windows.THandleHelper.op_Implicit(Message.LParam);
					break;
			}
		}

		/// <summary>
		/// Builds the whole dialog from FConfig. Order matters: button arrays are copied before any
		/// setup reads them, buttons are laid out before the form is widened, and the vertical pass
		/// runs last once all texts and visibility are set.
		/// </summary>
		protected internal void PrepareTaskDialog()
		{
			uint buttonCount = FConfig.cButtons;
			// A count above int.MaxValue turns negative in the cast and yields an empty array;
			// existing entries are copied across and then overwritten from pButtons below.
			ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] newButtons = new ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[(int)buttonCount < 0 ? 0 : (int)buttonCount];
			if ((int)buttonCount > 0 && LButtonArray != null)
			{
				int copyCount = System.Math.Min(LButtonArray.Length, (int)buttonCount);
				if (copyCount > 0)
				{
					System.Array.Copy((System.Array)LButtonArray, (System.Array)newButtons, copyCount);
				}
			}

			LButtonArray = newButtons;
			uint radioCount = FConfig.cRadioButtons;
			ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[] newRadioButtons = new ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON[(int)radioCount < 0 ? 0 : (int)radioCount];
			if ((int)radioCount > 0 && LRadioButtonArray != null)
			{
				int copyCount = System.Math.Min(LRadioButtonArray.Length, (int)radioCount);
				if (copyCount > 0)
				{
					System.Array.Copy((System.Array)LRadioButtonArray, (System.Array)newRadioButtons, copyCount);
				}
			}

			LRadioButtonArray = newRadioButtons;
			// Fills the managed arrays from the native buffers, so LButtonArray entries reflect
			// the current pButtons.
			Borland.Vcl.WinUtils.Unit.NativeBufToArray(FConfig.pButtons, (System.Array)LButtonArray);
			Borland.Vcl.WinUtils.Unit.NativeBufToArray(FConfig.pRadioButtons, (System.Array)LRadioButtonArray);
			// Sends notification code 7 before any controls are built for this config.
			TriggerDialogConstructed();
			SetupWindow();
			// Button layout starts at the right edge, measured after SetupWindow may have changed
			// the width.
			int leftPos = base.ClientWidth;
			int oldClientWidth = base.ClientWidth;
			SetupCommonButtons(ref leftPos);
			if (IsButtonsExists() && !IsSetFlag(48u))
			{
				SetupButtons(ref leftPos);
			}

			// When both the collapse button and checkbox exist, the form widens until their right
			// edge clears the leftmost button; with rightEdge 210 and leftPos 160 it grows by 50.
			if (FConfig.pszExpandedInformation != null && FConfig.pszVerificationText != null)
			{
				int rightEdge = Borland.Vcl.Math.Unit.Max(((Borland.Vcl.Controls.TControl)FCollapse).BoundsRect.Right, ((Borland.Vcl.Controls.TControl)FVerification).BoundsRect.Right);
				if (rightEdge > leftPos)
				{
					base.ClientWidth = base.ClientWidth + System.Math.Abs(leftPos - rightEdge);
				}
			}

			// A negative leftPos means the buttons ran off the left edge, so the form grows by
			// that overflow plus one padding.
			if (leftPos < 0)
			{
				base.ClientWidth += System.Math.Abs(leftPos) + FHorzPadding;
			}

			// Moves the buttons right by however much the two widening steps added.
			CorrectButtonsPosition(oldClientWidth);
			SetupMainIcon();
			if (IsButtonsExists() && IsSetFlag(48u))
			{
				SetupCommandLinks();
			}

			SetupCollapse();
			SetupVerificationCheckBox();
			SetupRadioButtons();
			SetupFooterIcon();
			// Widths are set before the captions are assigned below, so the wrapping labels take
			// their heights from the final widths.
			HorizontalRealignControls();
			SetupMainInstruction();
			SetupContent();
			SetupProgressBar();
			FFooterPanel.Visible = FConfig.pszFooter != null;
			SetupFooterContent();
			SetupExpandInfo();
			// Flag bit 2048 turns on the 1-millisecond callback timer.
			FCallbackTimer.Enabled = IsSetFlag(2048u);
			VerticalRealignControls();
			// Sends notification code 0 once the layout is complete.
			TriggerCreated();
		}

		protected internal override void Paint()
		{
			base.Paint();
			// Draws a mid-gray rectangle along the client area's edges.
			base.Canvas.Pen.Color = (Borland.Vcl.Graphics.TColor)(int)Borland.Vcl.Units.Windows.RGB(140, 140, 140);
			base.Canvas.Rectangle(base.ClientRect);
		}

		/// <summary>
		/// Creates every child control, list and timer once; content, sizes and visibility are
		/// filled in later by PrepareTaskDialog.
		/// </summary>
		public TLMDCustomTaskDialog(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FVericalControlPadding = 13;
			FHorzPadding = 10;
			FLeftMargin = FHorzPadding;
			FShieldBmp = new Borland.Vcl.Graphics.TBitmap();
			// Both shield bitmaps are loaded from resources in the executing assembly.
			FShieldBmp.LoadFromResourceName("LMDBMPSHIELD_BIG", "LMDBMPX", System.Reflection.Assembly.GetExecutingAssembly(), (System.Globalization.CultureInfo)null);
			FSmallShield = new Borland.Vcl.Graphics.TBitmap();
			FSmallShield.LoadFromResourceName("LMDBMPSHIELD_SMALL", "LMDBMPX", System.Reflection.Assembly.GetExecutingAssembly(), (System.Globalization.CultureInfo)null);
			FMainIcon = new Borland.Vcl.ExtCtrls.TImage((System.ComponentModel.Component)this);
			((Borland.Vcl.Controls.TControl)FMainIcon).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FMainIcon.Visible = false;
			FMainIcon.AutoSize = true;
			FProgressBar = new TLMDProgressBar(this);
			((Borland.Vcl.Controls.TControl)FProgressBar).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FProgressBar.Visible = false;
			FMainInstruction = new TLMDWideLabel(this);
			((Borland.Vcl.Controls.TControl)FMainInstruction).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FMainInstruction.WordWrap = true;
			FMainInstruction.AutoSize = true;
			FMainInstruction.IsHTML = true;
			FMainInstruction.set_OnLinkClick(new TLMDHTMLLinkClickEvent(TriggerLinkClick));
			FMainInstruction.Font.Size = 11;
			FMainInstruction.Font.Color = (Borland.Vcl.Graphics.TColor)(-16777190);
			FContent = new TLMDWideLabel(this);
			((Borland.Vcl.Controls.TControl)FContent).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FContent.IsHTML = true;
			FContent.set_OnLinkClick(new TLMDHTMLLinkClickEvent(TriggerLinkClick));
			FContent.WordWrap = true;
			FContent.AutoSize = true;
			FButtonPanel = new Borland.Vcl.ExtCtrls.TPanel((System.ComponentModel.Component)this);
			((Borland.Vcl.Controls.TControl)FButtonPanel).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FButtonPanel.BorderStyle = (Borland.Vcl.Forms.TBorderStyle)0;
			FButtonPanel.BevelKind = Borland.Vcl.Controls.TBevelKind.bkFlat;
			FButtonPanel.BevelEdges = (Borland.Vcl.Controls.TBevelEdges)2;
			((Borland.Vcl.Controls.TControl)FButtonPanel).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FButtonPanel.Color = (Borland.Vcl.Graphics.TColor)(int)Borland.Vcl.Units.Windows.RGB(240, 240, 240);
			FButtonPanel.BevelOuter = Borland.Vcl.Controls.TBevelCut.bvNone;
			FButtonPanel.ParentBackground = false;
			FVerification = new Borland.Vcl.StdCtrls.TCheckBox((System.ComponentModel.Component)this);
			((Borland.Vcl.Controls.TControl)FVerification).Parent = (Borland.Vcl.Controls.TWinControl)FButtonPanel;
			FCollapse = new TLMDCollapseButton(this);
			((Borland.Vcl.Controls.TControl)FCollapse).Parent = (Borland.Vcl.Controls.TWinControl)FButtonPanel;
			// FConfig has not been filled at this point, so this reflects its default flags;
			// SetupCollapse sets the real state.
			FCollapse.Checked = IsSetFlag(128u);
			FCollapse.set_OnClick(new Borland.Vcl.Classes.TNotifyEvent(TriggerExpandArea));
			FFooterPanel = new Borland.Vcl.ExtCtrls.TPanel((System.ComponentModel.Component)this);
			((Borland.Vcl.Controls.TControl)FFooterPanel).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FFooterPanel.BevelKind = Borland.Vcl.Controls.TBevelKind.bkFlat;
			FFooterPanel.BevelEdges = (Borland.Vcl.Controls.TBevelEdges)2;
			FFooterPanel.Color = (Borland.Vcl.Graphics.TColor)(int)Borland.Vcl.Units.Windows.RGB(240, 240, 240);
			FFooterPanel.BevelOuter = Borland.Vcl.Controls.TBevelCut.bvNone;
			FFooterPanel.ParentBackground = false;
			FFooterText = new TLMDWideLabel(this);
			((Borland.Vcl.Controls.TControl)FFooterText).Parent = (Borland.Vcl.Controls.TWinControl)FFooterPanel;
			FFooterText.IsHTML = true;
			FFooterText.set_OnLinkClick(new TLMDHTMLLinkClickEvent(TriggerLinkClick));
			FFooterText.WordWrap = true;
			FFooterIcon = new Borland.Vcl.ExtCtrls.TImage((System.ComponentModel.Component)this);
			((Borland.Vcl.Controls.TControl)FFooterIcon).Parent = (Borland.Vcl.Controls.TWinControl)FFooterPanel;
			FFooterIcon.Visible = false;
			((Borland.Vcl.Controls.TControl)FFooterIcon).Width = 16;
			((Borland.Vcl.Controls.TControl)FFooterIcon).Height = 16;
			FExpandedInfo = new Borland.Vcl.ExtCtrls.TPanel((System.ComponentModel.Component)this);
			((Borland.Vcl.Controls.TControl)FExpandedInfo).Parent = (Borland.Vcl.Controls.TWinControl)this;
			FExpandedInfo.BevelKind = Borland.Vcl.Controls.TBevelKind.bkFlat;
			FExpandedInfo.BevelEdges = (Borland.Vcl.Controls.TBevelEdges)2;
			FExpandedInfo.Color = (Borland.Vcl.Graphics.TColor)(int)Borland.Vcl.Units.Windows.RGB(240, 240, 240);
			FExpandedInfo.BevelOuter = Borland.Vcl.Controls.TBevelCut.bvNone;
			FExpandedInfo.ParentBackground = false;
			FExpandedInfo.Visible = false;
			// No parent is set here; SetupExpandInfo parents it to the panel or the form depending
			// on flag bit 64.
			FExpandText = new TLMDWideLabel(this);
			FExpandText.WordWrap = true;
			FExpandText.set_OnLinkClick(new TLMDHTMLLinkClickEvent(TriggerLinkClick));
			FCallbackTimer = new Borland.Vcl.ExtCtrls.TTimer((System.ComponentModel.Component)this);
			FCallbackTimer.Enabled = false;
			// An interval of 1 makes ticks as frequent as the VCL timer allows; TriggerTimer
			// reports the real elapsed time.
			FCallbackTimer.Interval = 1u;
			FCallbackTimer.OnTimer = new Borland.Vcl.Classes.TNotifyEvent(TriggerTimer);
			FTimerCount = 0u;
			FButtons = new Borland.Vcl.Classes.TList();
			FCommonButtons = new Borland.Vcl.Classes.TList();
			FRadioButtons = new Borland.Vcl.Classes.TList();
			FGarbageList = new Borland.Vcl.Classes.TList();
		}

		public override void Destroy()
		{
			// Disposed_ makes repeated calls do nothing.
			if (!Disposed_)
			{
				// List contents are freed inside try so the lists themselves are still freed in
				// finally if freeing an item throws.
				try
				{
					FreeListObjects(FRadioButtons);
					FreeListObjects(FGarbageList);
					FreeListObjects(FButtons);
					FreeListObjects(FCommonButtons);
				}
				finally
				{
					FRadioButtons.Free();
					FButtons.Free();
					FCommonButtons.Free();
					FGarbageList.Free();
				}

				((Borland.Vcl.Graphics.TGraphic)FShieldBmp).Free();
				((Borland.Vcl.Graphics.TGraphic)FSmallShield).Free();
				((Borland.Vcl.Controls.TControl)FFooterIcon).Free();
				((Borland.Vcl.Controls.TControl)FMainIcon).Free();
				((Borland.Vcl.Controls.TControl)FVerification).Free();
				((Borland.Vcl.Controls.TControl)FCollapse).Free();
				((Borland.Vcl.Controls.TControl)FMainInstruction).Free();
				((Borland.Vcl.Controls.TControl)FProgressBar).Free();
				((Borland.Vcl.Controls.TControl)FButtonPanel).Free();
				((Borland.Vcl.Controls.TControl)FFooterPanel).Free();
				((Borland.Vcl.Controls.TControl)FExpandText).Free();
				((Borland.Vcl.Controls.TControl)FExpandedInfo).Free();
				// Child controls are freed explicitly before the base form is destroyed.
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Runs the unit class's static constructor before this type is first used.
		/// </summary>
		static TLMDCustomTaskDialog()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDialogTemplate).TypeHandle);
		}

		/// <summary>
		/// Only forwards to the base form constructor; none of the child controls, lists or timer
		/// created by the other constructor exist on instances built this way.
		/// </summary>
		[Borland.Delphi.System.TIdentifier("CreateNew")]
		public TLMDCustomTaskDialog(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue((Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310)0)] Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310 ACreateOption) : base(AOwner, Dummy, ACreateOption)
		{
		}
	}
}
