/*
 * Runs a form that edits a working copy of a task-dialog component and writes each control change
 * straight into that copy. Assigning the TaskDialog property hands the incoming dialog to the
 * copy's Assign and then loads every control from the copy. After that, each check box sets or
 * clears one bit of Flags or CommonButtons, and each edit box copies its text into the matching
 * string property. The add, edit and delete handlers keep three things in step by index: a button
 * collection, its list view and its default-button combo box. The Show button runs the copy, so
 * the result can be previewed while editing.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl {
    /// <summary>
    /// Designer form for a task dialog. Its handlers write into FTaskDialog, the instance created
    /// in the constructor. The list views store each collection entry in Item.Data, and the default
    /// combo boxes store the same entry as the item object.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORTaskDialogDsgn")]
    public class TLMDTaskDialogDesigner : TForm {
        public TPageControl pgTaskDialogSetup;
        public TTabSheet tabGeneral;
        public TTabSheet tabIcons;
        public TButton btnShowDialog;
        public TTabSheet tabExpanded;
        public TTabSheet tabButtons;
        public TTabSheet tabRadio;
        public TGroupBox GroupBox1;
        public TCheckBox chbOk;
        public TCheckBox chbCancel;
        public TCheckBox chbYes;
        public TCheckBox chbNo;
        public TCheckBox chbRetry;
        public TCheckBox chbClose;
        public TGroupBox GroupBox2;
        public TCheckBox chbUseCommandLinks;
        public TCheckBox chbUseCommandLinksNoIcon;
        public TListView lstvButtons;
        public TButton btnAddButton;
        public TButton btnEditButton;
        public TButton btnDelButton;
        public TGroupBox GroupBox3;
        public TGroupBox GroupBox4;
        public TListView lstvMainIcon;
        public TListView lstvFooterIcon;
        public TButton btnMainIcon;
        public TButton btnFooterIcon;
        public TCheckBox chbCustomFooterIcon;
        public TCheckBox chbCustomMainIcon;
        public TOpenDialog dlgOpenIcon;
        public TImageList imgMainIcons;
        public TImageList imgFooterIcons;
        public TImageList imgState;
        public TButton btnEnableButton;
        public TButton btnDisableButton;
        public TGroupBox grbDefault;
        public TComboBox cmbDefaultButton;
        public TLabel Label5;
        public TGroupBox GroupBox5;
        public TGroupBox GroupBox6;
        public TMemo edtExpandedInfo;
        public TLabel Label6;
        public TEdit edtCollapsedText;
        public TEdit edtExpandedText;
        public TLabel Label7;
        public TLabel Label8;
        public TButton btnOk;
        public TButton btnCancel;
        public TCheckBox chbExpandFooterArea;
        public TCheckBox chbExpandedByDefault;
        public TTabSheet tabProgressBar;
        public TGroupBox GroupBox7;
        public TCheckBox chbShowProgressbar;
        public TCheckBox chbMarqueBar;
        public TLabel Label9;
        public TEdit edtMarqueeSpeed;
        public TLabel Label10;
        public TEdit edtMin;
        public TLabel Label11;
        public TEdit edtMax;
        public TLabel Label12;
        public TEdit edtPosition;
        public TComboBox cmbState;
        public TLabel Label13;
        public TUpDown udMin;
        public TUpDown udMax;
        public TUpDown udPosition;
        public TUpDown udMarqueSpeed;
        public TButton btnClear;
        public TGroupBox GroupBox8;
        public TLabel Label14;
        public TComboBox cmbDefaultRadioBtn;
        public TButton btnClearBtn;
        public TGroupBox GroupBox9;
        public TListView lstvRadionButton;
        public TButton btnAddRadioBtn;
        public TButton btnEditRadioBtn;
        public TButton btnDeleteBtn;
        public TButton btnEnableRadioBtn;
        public TButton btnDisableRadioBtn;
        public TGroupBox GroupBox10;
        public TGroupBox GroupBox11;
        public TImage imgFooterIconPreview;
        public TImage imgMainIconPreview;
        public TGroupBox GroupBox12;
        public TEdit edtFooterText;
        public TLabel Label15;
        public TEdit edtVerification;
        public TCheckBox chbVerificationChecked;
        public TLabel Label4;
        public TEdit edtContent;
        public TLabel Label3;
        public TEdit edtMainInstruction;
        public TLabel Label2;
        public TEdit edtCaption;
        public TLabel Label1;
        public TGroupBox GroupBox13;
        public TCheckBox chbCanMinimized;
        public TCheckBox chbAllowCancel;
        public TCheckBox chbCallbackTimer;
        public TCheckBox chbRTLLayout;
        public TCheckBox chbEnableHyperLinks;
        public TCheckBox chbPositionRelative;
        /// <summary>
        /// Working dialog that every handler reads and writes. The (Component) constructor creates
        /// it with this form as owner, and Destroy frees it.
        /// </summary>
        internal TLMDTaskDialog FTaskDialog;
        public void chbCustomFooterIconClick(object Sender) {
            // Only one icon source can be used at a time. A custom icon file enables the browse
            // button and disables the stock icon list; clearing the box does the opposite.
            btnFooterIcon.Enabled = chbCustomFooterIcon.Checked;
            lstvFooterIcon.Enabled = !chbCustomFooterIcon.Checked;
            if (chbCustomFooterIcon.Checked) {
                // The checked branch ORs in the named flag. The unchecked branch masks out a fixed
                // bit value instead.
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfUseHiconFooter;
            } else {
                // Flags is cast to ushort so it can be ANDed with an int mask. ~4 keeps every bit
                // except the bit with value 4. For example, flags of 0x0006 become 0x0002, and the
                // result is cast back to the enum.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 4);
            }
        }
        public void chbCustomMainIconClick(object Sender) {
            btnMainIcon.Enabled = chbCustomMainIcon.Checked;
            lstvMainIcon.Enabled = !chbCustomMainIcon.Checked;
            // Mirrors the footer handler: a custom main icon file and the stock icon list exclude
            // each other.
            if (chbCustomMainIcon.Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfUseHiconMain;
            } else {
                // Removes only the bit with value 2 from Flags and leaves the other bits
                // unchanged.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 2);
            }
        }
        public void btnEnableButtonClick(object Sender) {
            // Nothing happens when no row is selected. The row's check mark and the button's
            // Enabled value are kept equal.
            if ((lstvButtons.Selected != null)) {
                // Setting Checked also raises lstvButtonsChange with ctState, which sets Enabled
                // to the same value. The direct assignment below gives the same result either way.
                lstvButtons.Selected.Checked = true;
                // Data holds the collection entry that was stored when the row was added or
                // loaded.
                var LButton = lstvButtons.Selected.Data as TLMDTaskDlgButton;
                LButton.Enabled = true;
            }
        }
        public void btnDisableButtonClick(object Sender) {
            if ((lstvButtons.Selected != null)) {
                lstvButtons.Selected.Checked = false;
                var LButton = lstvButtons.Selected.Data as TLMDTaskDlgButton;
                LButton.Enabled = false;
            }
        }
        public void btnShowDialogClick(object Sender) {
            // Shows the working copy with its current settings, so edits can be tried before the
            // form is closed.
            TaskDialog.Execute();
        }
        public void edtCaptionChange(object Sender) {
            // Each edit box change is written into the dialog at once. There is no separate apply
            // step.
            TaskDialog.Title = edtCaption.Text;
        }
        public void edtMainInstructionChange(object Sender) {
            TaskDialog.MainInstruction = edtMainInstruction.Text;
        }
        public void edtContentChange(object Sender) {
            TaskDialog.Content = edtContent.Text;
        }
        public void edtVerificationChange(object Sender) {
            TaskDialog.VerificationText = edtVerification.Text;
        }
        public void edtExpandedInfoChange(object Sender) {
            TaskDialog.ExpandedInformation = edtExpandedInfo.Text;
        }
        public void edtCollapsedTextChange(object Sender) {
            TaskDialog.CollapsedControlText = edtCollapsedText.Text;
        }
        public void edtExpandedTextChange(object Sender) {
            TaskDialog.ExpandedControlText = edtExpandedText.Text;
        }
        public void chbOkClick(object Sender) {
            // Sender is cast, so this handler expects to be attached to a TCheckBox.
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.CommonButtons = TaskDialog.CommonButtons | TLMDTaskDialogCommonButtons.tdcbOk;
            } else {
                // CommonButtons fits in a byte. ANDing with ~1 clears only the bit with value 1.
                // For example, 0x0B becomes 0x0A.
                TaskDialog.CommonButtons = (TLMDTaskDialogCommonButtons)((byte)TaskDialog.CommonButtons & ~ 1);
            }
        }
        public void chbYesClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.CommonButtons = TaskDialog.CommonButtons | TLMDTaskDialogCommonButtons.tdcbYes;
            } else {
                // Clears the bit with value 2 and keeps the other common-button bits.
                TaskDialog.CommonButtons = (TLMDTaskDialogCommonButtons)((byte)TaskDialog.CommonButtons & ~ 2);
            }
        }
        public void chbNoClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.CommonButtons = TaskDialog.CommonButtons | TLMDTaskDialogCommonButtons.tdcbNo;
            } else {
                // Clears the bit with value 4 and keeps the rest.
                TaskDialog.CommonButtons = (TLMDTaskDialogCommonButtons)((byte)TaskDialog.CommonButtons & ~ 4);
            }
        }
        public void chbCancelClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.CommonButtons = TaskDialog.CommonButtons | TLMDTaskDialogCommonButtons.tdcbCancel;
            } else {
                // Clears the bit with value 8. For example, 0x0F becomes 0x07.
                TaskDialog.CommonButtons = (TLMDTaskDialogCommonButtons)((byte)TaskDialog.CommonButtons & ~ 8);
            }
        }
        public void chbRetryClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.CommonButtons = TaskDialog.CommonButtons | TLMDTaskDialogCommonButtons.tdcbRetry;
            } else {
                // Clears the bit with value 16 and keeps the rest.
                TaskDialog.CommonButtons = (TLMDTaskDialogCommonButtons)((byte)TaskDialog.CommonButtons & ~ 16);
            }
        }
        public void chbCloseClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.CommonButtons = TaskDialog.CommonButtons | TLMDTaskDialogCommonButtons.tdcbClose;
            } else {
                // Clears the bit with value 32 and keeps the rest.
                TaskDialog.CommonButtons = (TLMDTaskDialogCommonButtons)((byte)TaskDialog.CommonButtons & ~ 32);
            }
        }
        public void chbUseCommandLinksClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfUseCommandLinks;
            } else {
                // Clears the bit with value 16 from Flags and leaves the other flags as they are.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 16);
            }
        }
        public void chbUseCommandLinksNoIconClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfUseCommandLinksNoIcon;
            } else {
                // Clears the bit with value 32 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 32);
            }
        }
        public void FormCreate(object Sender) {
            // The form always opens on the first tab page.
            pgTaskDialogSetup.ActivePageIndex = 0;
            // All four up-downs share one click handler, which tells them apart by Sender.
            udMin.OnClick = UpDownClick;
            udMax.OnClick = UpDownClick;
            udPosition.OnClick = UpDownClick;
            udMarqueSpeed.OnClick = UpDownClick;
            // The order of entries matters. The icon list handlers cast Item.Index to
            // TLMDTaskDlgIcon, and SetTaskDialog sets ItemIndex from the enum value. List position
            // therefore has to match enum order. Both lists receive the same six entries.
            AddIconToMainIcons("tdiBlank", 0);
            AddIconToMainIcons("tdiWarning", 32515);
            AddIconToMainIcons("tdiQuestion", 32514);
            AddIconToMainIcons("tdiError", 32513);
            AddIconToMainIcons("tdiInformation", 32516);
            AddIconToMainIcons("tdiBlankAgain", 0);
            // The footer list receives the same sequence as the main list, so the same index means
            // the same icon in both.
            AddIconToFooterIcons("tdiBlank", 0);
            AddIconToFooterIcons("tdiWarning", 32515);
            AddIconToFooterIcons("tdiQuestion", 32514);
            AddIconToFooterIcons("tdiError", 32513);
            AddIconToFooterIcons("tdiInformation", 32516);
            AddIconToFooterIcons("tdiBlankAgain", 0);
        }
        public void chbExpandFooterAreaClick(object Sender) {
            // Each flag check box follows the same pattern: when checked it ORs in one named flag,
            // and when unchecked it masks out one bit value.
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfExpandFooterArea;
            } else {
                // Clears the bit with value 64 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 64);
            }
        }
        public void chbExpandedByDefaultClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfExpandedByDefault;
            } else {
                // Clears the bit with value 128 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 128);
            }
        }
        public void chbShowProgressbarClick(object Sender) {
            // One checked state drives both the enabled state of the range edit boxes and the flag
            // bit.
            var LChecked = ((TCheckBox)(Sender)).Checked;
            edtMin.Enabled = LChecked;
            edtMax.Enabled = LChecked;
            edtPosition.Enabled = LChecked;
            if (LChecked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfShowProgressBar;
            } else {
                // Clears the bit with value 512 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 512);
            }
        }
        public void chbMarqueBarClick(object Sender) {
            var LChecked = ((TCheckBox)(Sender)).Checked;
            // Only the speed box depends on the marquee setting. The min, max and position boxes
            // follow the plain progress bar check box instead.
            edtMarqueeSpeed.Enabled = LChecked;
            if (LChecked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfShowMarqueeProgressBar;
            } else {
                // Here the mask is built from the named flag itself, so exactly that flag's bit is
                // removed.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ (ushort)TLMDTaskDialogFlags.tdfShowMarqueeProgressBar);
            }
        }
        public void cmbStateChange(object Sender) {
            // Combo box positions 0, 1 and 2 map to normal, error and paused. Any other ItemIndex,
            // such as -1 when nothing is chosen, leaves State unchanged.
            switch (cmbState.ItemIndex) {
                case 0:
                    TaskDialog.ProgressBar.State = TLMDTaskDlgProgressState.tdpsNormal;
                    break;
                case 1:
                    TaskDialog.ProgressBar.State = TLMDTaskDlgProgressState.tdpsError;
                    break;
                case 2:
                    TaskDialog.ProgressBar.State = TLMDTaskDlgProgressState.tdsPaused;
                    break;
            }
        }
        /// <summary>
        /// The up-down change is always allowed. Position here is still the old value; UpDownClick
        /// pushes the new one to the progress bar settings once the arrow has moved it.
        /// </summary>
        public void udMinChanging(object Sender, ref bool AllowChange) {
            // Setting AllowChange to true never blocks the change.
            AllowChange = true;
            TaskDialog.ProgressBar.Min = udMin.Position;
        }
        public void udMaxChanging(object Sender, ref bool AllowChange) {
            // Same as udMinChanging: the position read here is the one before the arrow step.
            // UpDownClick writes the stepped value.
            AllowChange = true;
            TaskDialog.ProgressBar.Max = udMax.Position;
        }
        public void udPositionChanging(object Sender, ref bool AllowChange) {
            // Stores the position from before the step. UpDownClick then overwrites it with the
            // new position.
            AllowChange = true;
            TaskDialog.ProgressBar.Position = udPosition.Position;
        }
        public void udMarqueSpeedChanging(object Sender, ref bool AllowChange) {
            // Stores the speed from before the step. UpDownClick writes the value after the step.
            AllowChange = true;
            TaskDialog.ProgressBar.MarqueSpeed = udMarqueSpeed.Position;
        }
        /// <summary>
        /// Shared OnClick handler for the four up-downs, attached in FormCreate. Sender identity
        /// decides which progress-bar property receives that control's Position. A Sender that is
        /// none of them changes nothing.
        /// </summary>
        private void UpDownClick(object Sender, TUDBtnType Button) {
            // OnClick fires after Position has been updated.
            if (Sender == udMin) {
                TaskDialog.ProgressBar.Min = udMin.Position;
            } else if (Sender == udMax) {
                TaskDialog.ProgressBar.Max = udMax.Position;
            } else if (Sender == udPosition) {
                TaskDialog.ProgressBar.Position = udPosition.Position;
            } else if (Sender == udMarqueSpeed) {
                TaskDialog.ProgressBar.MarqueSpeed = udMarqueSpeed.Position;
            }
        }
        /// <summary>
        /// The combo box holds the same entries as lstvButtons, in the same order, with each
        /// collection entry stored as the item object.
        /// </summary>
        public void cmbDefaultButtonChange(object Sender) {
            if (cmbDefaultButton.ItemIndex >= 0) {
                (cmbDefaultButton.Items.get_Objects(cmbDefaultButton.ItemIndex) as TLMDTaskDlgButton).IsDefault = true;
            }
        }
        public void lstvMainIconSelectItem(object Sender, TListItem Item, bool Selected) {
            // OnSelectItem also fires when a row is deselected. Only the newly selected row is
            // acted on.
            if (Selected) {
                // The temporary bitmap receives the image-list picture for the preview. The
                // finally block frees it even if a step fails.
                var localBmp = new TBitmap();
                try {
                    // The row position becomes the icon value, which relies on the list order set
                    // up in FormCreate.
                    TaskDialog.MainIcon = (TLMDTaskDlgIcon)Item.Index;
                    imgMainIcons.GetBitmap(Item.ImageIndex, localBmp);
                    imgMainIconPreview.Picture.Bitmap.Assign(localBmp);
                } finally {
                    localBmp.Free();
                }
            }
        }
        public void lstvFooterIconSelectItem(object Sender, TListItem Item, bool Selected) {
            // Reacts only to a newly selected row. Deselection events are ignored.
            if (Selected) {
                var localBmp = new TBitmap();
                try {
                    // As for the main icon, the list position is cast directly to TLMDTaskDlgIcon.
                    TaskDialog.FooterIcon = (TLMDTaskDlgIcon)Item.Index;
                    imgMainIcons.GetBitmap(Item.ImageIndex, localBmp);
                    imgFooterIconPreview.Picture.Bitmap.Assign(localBmp);
                } finally {
                    localBmp.Free();
                }
            }
        }
        /// <summary>
        /// Adds a custom push button. The collection entry is created first, so the editor form is
        /// filled with the new entry's default caption and id. Cancelling the editor removes that
        /// entry again, which leaves the collection as it was before the click.
        /// </summary>
        public void btnAddButtonClick(object Sender) {
            TLMDTaskDlgBaseButton LTaskButton;
            TLMDTaskDlgButton LNewButton;
            TListItem LItem;
            TfrmButtonDesigner LFrm = null;
            object LFormObj = LFrm;
            // CreateForm returns the new form through an object reference, which is then cast to
            // the editor type. The finally block below frees it.
            Borland.Vcl.Forms.Unit.Application.CreateForm(TfrmButtonDesigner.MetaTfrmButtonDesigner.Instance, ref LFormObj);
            LFrm = LFormObj as TfrmButtonDesigner;
            try {
                // Add appends, so the new entry is at Count - 1, and the lines below use that
                // index.
                LNewButton = (TLMDTaskDlgButton)TaskDialog.Buttons.Add();
                LFrm.edtButtonCaption.Text = LNewButton.Caption;
                // The up-down position is a 16-bit value, so the id is narrowed to short here. It
                // is stored back from Position when the editor closes.
                LFrm.updId.Position = (short)LNewButton.ButtonId;
                // A modal result of 1 is the VCL OK result. Any other result counts as a cancel.
                if (LFrm.ShowModal() == 1) {
                    LTaskButton = TaskDialog.Buttons[TaskDialog.Buttons.Count - 1];
                    LTaskButton.Caption = LFrm.edtButtonCaption.Text;
                    LTaskButton.ButtonId = LFrm.updId.Position;
                    // Caption and Checked are set before Data. This way the list change events
                    // raised by these assignments see a null Data and skip writing back.
                    LItem = lstvButtons.Items.Add();
                    LItem.Caption = LTaskButton.Caption;
                    LItem.Checked = LTaskButton.Enabled;
                    LItem.Data = TaskDialog.Buttons[TaskDialog.Buttons.Count - 1];
                    LItem.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new object[] { TaskDialog.Buttons[TaskDialog.Buttons.Count - 1].ButtonId }));
                    // Appending to the combo box at the same time as the list view keeps both at
                    // the same index for each button. btnDelButtonClick depends on this.
                    cmbDefaultButton.Items.AddObject(LTaskButton.Caption, TaskDialog.Buttons[TaskDialog.Buttons.Count - 1]);
                } else {
                    // On cancel, the entry appended above is removed, so an unconfirmed button
                    // never stays in the collection.
                    TaskDialog.Buttons.Delete(TaskDialog.Buttons.Count - 1);
                }
            } finally {
                LFrm.Free();
            }
        }
        public void lstvButtonsSelectItem(object Sender, TListItem Item, bool Selected) {
            // Rows are selected after they are added, so the edit, delete, enable and disable
            // buttons are turned on at the first selection. Nothing here turns them off again.
            if (Selected) {
                btnEditButton.Enabled = true;
                btnDelButton.Enabled = true;
                btnEnableButton.Enabled = true;
                btnDisableButton.Enabled = true;
            }
        }
        public void btnClearBtnClick(object Sender) {
            // Nothing happens when no default radio button is chosen.
            if (cmbDefaultRadioBtn.ItemIndex >= 0) {
                var LButton = cmbDefaultRadioBtn.Items.get_Objects(cmbDefaultRadioBtn.ItemIndex) as TLMDTaskDlgRadioButton;
                // The item object is checked for null before its default mark is cleared.
                if (LButton != null) {
                    LButton.IsDefault = false;
                }
                cmbDefaultRadioBtn.ItemIndex = -1;
                // Besides clearing IsDefault and the combo box selection, this also sets
                // tdfNoDefaultRadioButton. The push-button version, btnClearClick, changes no
                // flag.
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfNoDefaultRadioButton;
            }
        }
        /// <summary>
        /// Edits the selected push button in place. Caption and id are copied to the editor form,
        /// and they are written back to the entry and the row only when the editor closes with
        /// result 1.
        /// </summary>
        public void btnEditButtonClick(object Sender) {
            TLMDTaskDlgButton LTaskButton;
            TfrmButtonDesigner LFrm = null;
            if (lstvButtons.Selected != null) {
                LTaskButton = lstvButtons.Selected.Data as TLMDTaskDlgButton;
                object LFormObj = LFrm;
                Borland.Vcl.Forms.Unit.Application.CreateForm(TfrmButtonDesigner.MetaTfrmButtonDesigner.Instance, ref LFormObj);
                LFrm = LFormObj as TfrmButtonDesigner;
                try {
                    LFrm.edtButtonCaption.Text = LTaskButton.Caption;
                    // The id is narrowed to 16 bits to fit the up-down position.
                    LFrm.updId.Position = (short)LTaskButton.ButtonId;
                    if (LFrm.ShowModal() == 1) {
                        LTaskButton.Caption = LFrm.edtButtonCaption.Text;
                        LTaskButton.ButtonId = LFrm.updId.Position;
                        lstvButtons.Selected.Caption = LTaskButton.Caption;
                        // Replacing SubItems.Text rewrites the id column with the new value.
                        lstvButtons.Selected.SubItems.Text = Borland.Vcl.SysUtils.Unit.IntToStr(LTaskButton.ButtonId);
                    }
                } finally {
                    LFrm.Free();
                }
            }
        }
        public void btnDelButtonClick(object Sender) {
            // Removes the selected button from all three places that hold it.
            if (lstvButtons.Selected != null) {
                // The entry is read from Data before the row is removed, because the removed row
                // can't be reached through Selected afterwards.
                var LTaskButton = lstvButtons.Selected.Data as TLMDTaskDlgButton;
                // This uses the list index as the combo box index, which works because both were
                // filled in the same order.
                cmbDefaultButton.Items.Delete(lstvButtons.Selected.Index);
                lstvButtons.Items.Delete(lstvButtons.Selected.Index);
                // The entry's own Index picks the collection slot, so the collection position
                // doesn't have to match the list position.
                TaskDialog.Buttons.Delete(LTaskButton.Index);
            }
        }
        public void edtFooterTextChange(object Sender) {
            TaskDialog.FooterText = edtFooterText.Text;
        }
        public void btnClearClick(object Sender) {
            // Clears only the default mark and the selection. The button itself stays in the
            // collection.
            if (cmbDefaultButton.ItemIndex >= 0) {
                var LButton = cmbDefaultButton.Items.get_Objects(cmbDefaultButton.ItemIndex) as TLMDTaskDlgButton;
                if (LButton != null) {
                    LButton.IsDefault = false;
                }
                cmbDefaultButton.ItemIndex = -1;
            }
        }
        /// <summary>
        /// Works the same way as btnAddButtonClick, but on RadioButtons, lstvRadionButton and
        /// cmbDefaultRadioBtn. The new entry is appended before the editor opens and is deleted if
        /// the editor is cancelled.
        /// </summary>
        public void btnAddRadioBtnClick(object Sender) {
            TLMDTaskDlgBaseButton LTaskButton;
            TLMDTaskDlgRadioButton LNewButton;
            TListItem LItem;
            TfrmButtonDesigner LFrm = null;
            object LFormObj = LFrm;
            Borland.Vcl.Forms.Unit.Application.CreateForm(TfrmButtonDesigner.MetaTfrmButtonDesigner.Instance, ref LFormObj);
            LFrm = LFormObj as TfrmButtonDesigner;
            try {
                // Add appends, so the entry being edited is at RadioButtons.Count - 1.
                LNewButton = (TLMDTaskDlgRadioButton)TaskDialog.RadioButtons.Add();
                LFrm.edtButtonCaption.Text = LNewButton.Caption;
                LFrm.updId.Position = (short)LNewButton.ButtonId;
                if (LFrm.ShowModal() == 1) {
                    LTaskButton = TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1];
                    LTaskButton.Caption = LFrm.edtButtonCaption.Text;
                    LTaskButton.ButtonId = LFrm.updId.Position;
                    // Data is assigned after Caption and Checked, so the change events from those
                    // assignments are skipped by lstvRadionButtonChange.
                    LItem = lstvRadionButton.Items.Add();
                    LItem.Caption = LTaskButton.Caption;
                    LItem.Checked = LTaskButton.Enabled;
                    LItem.Data = TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1];
                    LItem.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new object[] { TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1].ButtonId }));
                    // Appending in step with the list view keeps the same indexes.
                    // btnDeleteBtnClick relies on this.
                    cmbDefaultRadioBtn.Items.AddObject(LTaskButton.Caption, TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1]);
                } else {
                    // Cancelling removes the appended radio button, so the collection count is
                    // back to its earlier value.
                    TaskDialog.RadioButtons.Delete(TaskDialog.RadioButtons.Count - 1);
                }
            } finally {
                LFrm.Free();
            }
        }
        /// <summary>
        /// Radio-button counterpart of btnEditButtonClick. Caption and id go back only when the
        /// editor returns result 1.
        /// </summary>
        public void btnEditRadioBtnClick(object Sender) {
            TLMDTaskDlgRadioButton LTaskButton;
            TfrmButtonDesigner LFrm = null;
            if (lstvRadionButton.Selected != null) {
                LTaskButton = lstvRadionButton.Selected.Data as TLMDTaskDlgRadioButton;
                object LFormObj = LFrm;
                Borland.Vcl.Forms.Unit.Application.CreateForm(TfrmButtonDesigner.MetaTfrmButtonDesigner.Instance, ref LFormObj);
                LFrm = LFormObj as TfrmButtonDesigner;
                try {
                    LFrm.edtButtonCaption.Text = LTaskButton.Caption;
                    // The id is narrowed to short to fit the up-down position.
                    LFrm.updId.Position = (short)LTaskButton.ButtonId;
                    if (LFrm.ShowModal() == 1) {
                        LTaskButton.Caption = LFrm.edtButtonCaption.Text;
                        LTaskButton.ButtonId = LFrm.updId.Position;
                        lstvRadionButton.Selected.Caption = LTaskButton.Caption;
                        lstvRadionButton.Selected.SubItems.Text = Borland.Vcl.SysUtils.Unit.IntToStr(LTaskButton.ButtonId);
                    }
                } finally {
                    LFrm.Free();
                }
            }
        }
        /// <summary>
        /// Removes the selected radio button from the combo box, the list and the collection, in
        /// that order.
        /// </summary>
        public void btnDeleteBtnClick(object Sender) {
            if (lstvRadionButton.Selected != null) {
                // The entry is read before its row is deleted, for the same reason as in
                // btnDelButtonClick.
                var LTaskButton = lstvRadionButton.Selected.Data as TLMDTaskDlgRadioButton;
                cmbDefaultRadioBtn.Items.Delete(lstvRadionButton.Selected.Index);
                lstvRadionButton.Items.Delete(lstvRadionButton.Selected.Index);
                // The entry's Index, not the row index, selects the collection slot to delete.
                TaskDialog.RadioButtons.Delete(LTaskButton.Index);
            }
        }
        public void btnEnableRadioBtnClick(object Sender) {
            if (lstvRadionButton.Selected != null) {
                // Changing Checked raises lstvRadionButtonChange with ctState as well, which sets
                // the same Enabled value.
                lstvRadionButton.Selected.Checked = true;
                var LButton = lstvRadionButton.Selected.Data as TLMDTaskDlgRadioButton;
                LButton.Enabled = true;
            }
        }
        public void btnDisableRadioBtnClick(object Sender) {
            if (lstvRadionButton.Selected != null) {
                lstvRadionButton.Selected.Checked = false;
                var LButton = lstvRadionButton.Selected.Data as TLMDTaskDlgRadioButton;
                LButton.Enabled = false;
            }
        }
        public void btnMainIconClick(object Sender) {
            // Nothing changes if the open dialog is cancelled.
            if (dlgOpenIcon.Execute()) {
                // The loaded icon is freed in finally even if LoadFromFile throws. If it does
                // throw, neither CustomMainIcon nor the preview is changed.
                var LIcon = new TIcon();
                try {
                    LIcon.LoadFromFile(dlgOpenIcon.FileName);
                    // Only the icon is set here. Whether it is used depends on the custom main
                    // icon check box, which controls the flag.
                    TaskDialog.CustomMainIcon = LIcon;
                    imgMainIconPreview.Picture.Icon.Assign(LIcon);
                } finally {
                    LIcon.Free();
                }
            }
        }
        public void btnFooterIconClick(object Sender) {
            if (dlgOpenIcon.Execute()) {
                // Footer counterpart of btnMainIconClick. A failed load leaves the footer icon and
                // its preview as they were.
                var LIcon = new TIcon();
                try {
                    LIcon.LoadFromFile(dlgOpenIcon.FileName);
                    // The flag that selects this icon is controlled separately by
                    // chbCustomFooterIcon.
                    TaskDialog.CustomFooterIcon = LIcon;
                    imgFooterIconPreview.Picture.Icon.Assign(LIcon);
                } finally {
                    LIcon.Free();
                }
            }
        }
        public void chbVerificationCheckedClick(object Sender) {
            if (chbVerificationChecked.Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfVerificationFlagChecked;
            } else {
                // Clears the bit with value 256 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 256);
            }
        }
        public void chbAllowCancelClick(object Sender) {
            if (chbAllowCancel.Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfAllowDialogCancellation;
            } else {
                // Clears the bit with value 8 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 8);
            }
        }
        public void chbCanMinimizedClick(object Sender) {
            if (chbCanMinimized.Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfCanBeMinimized;
            } else {
                // 32768 is the top bit of the 16-bit flag value. Masking it out leaves the lower
                // 15 bits unchanged.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 32768);
            }
        }
        public void chbCallbackTimerClick(object Sender) {
            if (chbCallbackTimer.Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfCallbackTimer;
            } else {
                // Clears the bit with value 2048 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 2048);
            }
        }
        public void chbRTLLayoutClick(object Sender) {
            if (chbRTLLayout.Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfRtlLayout;
            } else {
                // Clears the bit with value 8192 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 8192);
            }
        }
        public void lstvRadionButtonSelectItem(object Sender, TListItem Item, bool Selected) {
            // Works like lstvButtonsSelectItem: the first selection turns the four radio-button
            // action buttons on.
            if (Selected) {
                btnEditRadioBtn.Enabled = true;
                btnDeleteBtn.Enabled = true;
                btnEnableRadioBtn.Enabled = true;
                btnDisableRadioBtn.Enabled = true;
            }
        }
        public void chbEnableHyperLinksClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfEnableHyperlinks;
            } else {
                // Clears the bit with value 1 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 1);
            }
        }
        public void chbPositionRelativeClick(object Sender) {
            if (((TCheckBox)(Sender)).Checked) {
                TaskDialog.Flags = TaskDialog.Flags | TLMDTaskDialogFlags.tdfPositionRelativeToWindow;
            } else {
                // Clears the bit with value 4096 from Flags.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~ 4096);
            }
        }
        public void cmbDefaultRadioBtnChange(object Sender) {
            // The object stored with the combo box item is the collection entry, which is marked
            // as the default here.
            if (cmbDefaultRadioBtn.ItemIndex >= 0) {
                (cmbDefaultRadioBtn.Items.get_Objects(cmbDefaultRadioBtn.ItemIndex) as TLMDTaskDlgRadioButton).IsDefault = true;
                // Along with marking the radio button default, the bit with value 16384 is cleared
                // from Flags. The other bits are kept.
                TaskDialog.Flags = (TLMDTaskDialogFlags)((ushort)TaskDialog.Flags & ~16384);
            }
        }
        /// <summary>
        /// Keeps the collection entry in step with edits made directly in the list. A check-box
        /// toggle sets Enabled, and an in-place caption edit sets Caption.
        /// </summary>
        public void lstvRadionButtonChange(object Sender, TListItem Item, TItemChange Change) {
            // The Data null test skips the events raised while a row is still being filled, before
            // its entry is attached.
            if ((Change == TItemChange.ctState) && (Item.Data != null)) {
                (Item.Data as TLMDTaskDlgRadioButton).Enabled = Item.Checked;
            }
            if ((Change == TItemChange.ctText) && (Item.Data != null)) {
                (Item.Data as TLMDTaskDlgRadioButton).Caption = Item.Caption;
            }
        }
        public void lstvButtonsChange(object Sender, TListItem Item, TItemChange Change) {
            // The same sync as the radio list, for push buttons. Rows that have no entry attached
            // yet are ignored.
            if ((Change == TItemChange.ctState) && (Item.Data != null)) {
                (Item.Data as TLMDTaskDlgButton).Enabled = Item.Checked;
            }
            if ((Change == TItemChange.ctText) && (Item.Data != null)) {
                (Item.Data as TLMDTaskDlgButton).Caption = Item.Caption;
            }
        }
        /// <summary>
        /// Gives Value to the working copy's Assign and then loads every control from the copy. The
        /// button and radio lists, and their combo boxes, are appended to and never cleared, so
        /// this expects a fresh form with empty lists.
        /// </summary>
        internal void SetTaskDialog([In] TLMDTaskDialog Value) {
            // After this call, all reads go through TaskDialog, which returns FTaskDialog, not
            // Value.
            FTaskDialog.Assign(Value);
            edtCaption.Text = TaskDialog.Title;
            edtMainInstruction.Text = TaskDialog.MainInstruction;
            edtContent.Text = TaskDialog.Content;
            edtVerification.Text = TaskDialog.VerificationText;
            edtFooterText.Text = TaskDialog.FooterText;
            chbVerificationChecked.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfVerificationFlagChecked) != 0);
            chbAllowCancel.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfAllowDialogCancellation) != 0);
            chbCanMinimized.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfCanBeMinimized) != 0);
            chbCallbackTimer.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfCallbackTimer) != 0);
            chbRTLLayout.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfRtlLayout) != 0);
            chbEnableHyperLinks.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfEnableHyperlinks) != 0);
            chbPositionRelative.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfPositionRelativeToWindow) != 0);
            chbCustomMainIcon.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfUseHiconMain) != 0);
            // Called directly so the enabled state of the icon list and the browse button matches
            // the loaded flag.
            chbCustomMainIconClick(chbCustomMainIcon);
            chbCustomFooterIcon.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfUseHiconFooter) != 0);
            chbCustomFooterIconClick(chbCustomFooterIcon);
            // A custom icon is shown in the preview. Otherwise the stock list selection follows
            // the enum value, which relies on the list order from FormCreate.
            if ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfUseHiconMain) != 0) {
                imgMainIconPreview.Picture.Icon.Assign(TaskDialog.CustomMainIcon);
            } else {
                lstvMainIcon.ItemIndex = (int)TaskDialog.MainIcon;
            }
            if ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfUseHiconFooter) != 0) {
                imgFooterIconPreview.Picture.Icon.Assign(TaskDialog.CustomFooterIcon);
            } else {
                lstvFooterIcon.ItemIndex = (int)TaskDialog.FooterIcon;
            }
            edtExpandedInfo.Text = TaskDialog.ExpandedInformation;
            edtCollapsedText.Text = TaskDialog.CollapsedControlText;
            edtExpandedText.Text = TaskDialog.ExpandedControlText;
            chbOk.Checked = ((TaskDialog.CommonButtons & TLMDTaskDialogCommonButtons.tdcbOk) != 0);
            chbYes.Checked = ((TaskDialog.CommonButtons & TLMDTaskDialogCommonButtons.tdcbYes) != 0);
            chbNo.Checked = ((TaskDialog.CommonButtons & TLMDTaskDialogCommonButtons.tdcbNo) != 0);
            chbCancel.Checked = ((TaskDialog.CommonButtons & TLMDTaskDialogCommonButtons.tdcbCancel) != 0);
            chbRetry.Checked = ((TaskDialog.CommonButtons & TLMDTaskDialogCommonButtons.tdcbRetry) != 0);
            chbClose.Checked = ((TaskDialog.CommonButtons & TLMDTaskDialogCommonButtons.tdcbClose) != 0);
            chbUseCommandLinks.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfUseCommandLinks) != 0);
            chbUseCommandLinksNoIcon.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfUseCommandLinksNoIcon) != 0);
            chbExpandFooterArea.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfExpandFooterArea) != 0);
            chbExpandedByDefault.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfExpandedByDefault) != 0);
            // -1 means no default. When several buttons have IsDefault set, the last one wins. For
            // example, with A, B marked default, and C marked default, LDefault ends at 2.
            var LDefault = -1;
            {
                var LTo = TaskDialog.Buttons.Count - 1;
                for (var I = 0; I <= LTo; I++) {
                    var LItem = lstvButtons.Items.Add();
                    LItem.Caption = TaskDialog.Buttons[I].Caption;
                    LItem.Checked = TaskDialog.Buttons[I].Enabled;
                    LItem.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new object[] { TaskDialog.Buttons[I].ButtonId }));
                    // Data is set after Caption and Checked, so the change events raised while the
                    // row is filled skip write-back.
                    LItem.Data = TaskDialog.Buttons[I];
                    // The combo box is filled in the same loop, which keeps its indexes equal to
                    // the list view rows.
                    cmbDefaultButton.Items.AddObject(TaskDialog.Buttons[I].Caption, TaskDialog.Buttons[I]);
                    if (TaskDialog.Buttons[I].IsDefault) {
                        LDefault = I;
                    }
                }
            }
            cmbDefaultButton.ItemIndex = LDefault;
            // Reset before the radio loop, so a push-button default can't carry over.
            LDefault = -1;
            {
                var LTo = TaskDialog.RadioButtons.Count - 1;
                for (var I = 0; I <= LTo; I++) {
                    var LItem = lstvRadionButton.Items.Add();
                    LItem.Caption = TaskDialog.RadioButtons[I].Caption;
                    LItem.Checked = TaskDialog.RadioButtons[I].Enabled;
                    LItem.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new object[] { TaskDialog.RadioButtons[I].ButtonId }));
                    LItem.Data = TaskDialog.RadioButtons[I];
                    cmbDefaultRadioBtn.Items.AddObject(TaskDialog.RadioButtons[I].Caption, TaskDialog.RadioButtons[I]);
                    if (TaskDialog.RadioButtons[I].IsDefault) {
                        LDefault = I;
                    }
                }
            }
            cmbDefaultRadioBtn.ItemIndex = LDefault;
            chbShowProgressbar.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfShowProgressBar) != 0);
            chbMarqueBar.Checked = ((TaskDialog.Flags & TLMDTaskDialogFlags.tdfShowMarqueeProgressBar) != 0);
            edtMin.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.Min);
            edtMax.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.Max);
            edtPosition.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.Position);
            edtMarqueeSpeed.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.MarqueSpeed);
            // Only the three known states select a combo box entry. Any other state leaves
            // cmbState as it was.
            switch (TaskDialog.ProgressBar.State) {
                case TLMDTaskDlgProgressState.tdpsNormal:
                    cmbState.ItemIndex = 0;
                    break;
                case TLMDTaskDlgProgressState.tdpsError:
                    cmbState.ItemIndex = 1;
                    break;
                case TLMDTaskDlgProgressState.tdsPaused:
                    cmbState.ItemIndex = 2;
                    break;
            }
        }
        /// <summary>
        /// Loads a system icon with LoadIcon and a null instance handle, then adds it to the main
        /// image list and a new row that points at that image. The icon object is freed in finally
        /// whether or not these steps succeed.
        /// </summary>
        internal void AddIconToMainIcons(string ACaption, int AIcon) {
            var LIcon = new TIcon();
            try {
                LIcon.Handle = Windows.LoadIcon(IntPtr.Zero, AIcon);
                var LItem = lstvMainIcon.Items.Add();
                LItem.Caption = ACaption;
                LItem.ImageIndex = imgMainIcons.AddIcon(LIcon);
            } finally {
                LIcon.Free();
            }
        }
        /// <summary>
        /// Same as AddIconToMainIcons, but it fills lstvFooterIcon and imgFooterIcons.
        /// </summary>
        internal void AddIconToFooterIcons(string ACaption, int AIcon) {
            var LIcon = new TIcon();
            try {
                LIcon.Handle = Windows.LoadIcon(IntPtr.Zero, AIcon);
                var LItem = lstvFooterIcon.Items.Add();
                LItem.Caption = ACaption;
                LItem.ImageIndex = imgFooterIcons.AddIcon(LIcon);
            } finally {
                LIcon.Free();
            }
        }
        public TLMDTaskDialogDesigner(Component AOwner) : base(AOwner) {
            // The working dialog is owned by this form.
            FTaskDialog = new TLMDTaskDialog(this);
        }
        public override void Destroy() {
            // Disposed_ makes a second Destroy call do nothing.
            if (!Disposed_) {
                // FreeAndNil takes an object reference, so the field goes through a local and is
                // assigned back. This leaves FTaskDialog null after it has been freed.
                object LObj = FTaskDialog;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref LObj);
                FTaskDialog = LObj as TLMDTaskDialog;
                base.Destroy();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Hidden from the property browser. Reading returns the working copy. Writing does not
        /// swap that instance: it goes through SetTaskDialog, which passes the value to the copy's
        /// Assign and reloads the controls.
        /// </summary>
        [Browsable(false)]
        public TLMDTaskDialog TaskDialog {
            get {
                var LResult = FTaskDialog;
                return(LResult);
            }
            [param: In]
            set {
                SetTaskDialog(value);
            }
        }
        /// <summary>
        /// Runs the class constructor of the ZALNETORTaskDialogDsgn unit type before this class is
        /// used.
        /// </summary>
        static TLMDTaskDialogDesigner() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDialogDsgn).TypeHandle);
        }
        /// <summary>
        /// Form constructor that passes its arguments to the base form. Unlike the single-argument
        /// constructor, it does not create FTaskDialog.
        /// </summary>
        [TIdentifier("CreateNew")]
        public TLMDTaskDialogDesigner(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue(TFormCtorState.wcCreateNewRes)] TCustomForm.TFormCtorState State) : base(AOwner, Dummy, State) {
        }
    }
}
