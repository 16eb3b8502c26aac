/*
 * A VCL form that edits a task dialog component through tabbed controls and writes each change
 * straight into its own dialog instance held in FTaskDialog. Setting the TaskDialog property
 * copies a source dialog into that instance through Assign, then fills every edit, check box, list
 * view and combo box from it. After that, change and click handlers push edits back one property
 * at a time, mostly by setting or clearing one bit in Flags or CommonButtons. Custom push buttons
 * and radio buttons each appear in a list view and in a default-selection combo box, appended in
 * the same order and linked to their collection items through Data and Objects. Button details are
 * entered in a modal TfrmButtonDesigner, and the show-dialog button runs the edited instance as a
 * preview.
 */
namespace ZALNETOR.Vcl.ZALNETORTaskDialogDsgn {

using Borland.Vcl;

public partial class TLMDTaskDialogDesigner : Borland.Vcl.Forms.TForm

{
  public Borland.Vcl.ComCtrls.TPageControl pgTaskDialogSetup;
  public Borland.Vcl.ComCtrls.TTabSheet tabGeneral;
  public Borland.Vcl.ComCtrls.TTabSheet tabIcons;
  public Borland.Vcl.StdCtrls.TButton btnShowDialog;
  public Borland.Vcl.ComCtrls.TTabSheet tabExpanded;
  public Borland.Vcl.ComCtrls.TTabSheet tabButtons;
  public Borland.Vcl.ComCtrls.TTabSheet tabRadio;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox1;
  public Borland.Vcl.StdCtrls.TCheckBox chbOk;
  public Borland.Vcl.StdCtrls.TCheckBox chbCancel;
  public Borland.Vcl.StdCtrls.TCheckBox chbYes;
  public Borland.Vcl.StdCtrls.TCheckBox chbNo;
  public Borland.Vcl.StdCtrls.TCheckBox chbRetry;
  public Borland.Vcl.StdCtrls.TCheckBox chbClose;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox2;
  public Borland.Vcl.StdCtrls.TCheckBox chbUseCommandLinks;
  public Borland.Vcl.StdCtrls.TCheckBox chbUseCommandLinksNoIcon;
  /// <summary>
  /// Each row's Data holds the TLMDTaskDlgButton it shows, its check box mirrors that button's
  /// Enabled, and its first sub-item holds the ButtonId as text; rows stay in the same order as
  /// cmbDefaultButton entries, which btnDelButtonClick relies on.
  /// </summary>
  public Borland.Vcl.ComCtrls.TListView lstvButtons;
  public Borland.Vcl.StdCtrls.TButton btnAddButton;
  public Borland.Vcl.StdCtrls.TButton btnEditButton;
  public Borland.Vcl.StdCtrls.TButton btnDelButton;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox3;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox4;
  public Borland.Vcl.ComCtrls.TListView lstvMainIcon;
  public Borland.Vcl.ComCtrls.TListView lstvFooterIcon;
  public Borland.Vcl.StdCtrls.TButton btnMainIcon;
  public Borland.Vcl.StdCtrls.TButton btnFooterIcon;
  public Borland.Vcl.StdCtrls.TCheckBox chbCustomFooterIcon;
  public Borland.Vcl.StdCtrls.TCheckBox chbCustomMainIcon;
  /// <summary>
  /// Shared by btnMainIconClick and btnFooterIconClick; each reads FileName only after Execute
  /// returns true.
  /// </summary>
  public Borland.Vcl.Dialogs.TOpenDialog dlgOpenIcon;
  /// <summary>
  /// Filled by AddIconToMainIcons in FormCreate; each main-icon row's ImageIndex points into it,
  /// and both icon-preview handlers copy their bitmaps from it.
  /// </summary>
  public Borland.Vcl.Controls.TImageList imgMainIcons;
  public Borland.Vcl.Controls.TImageList imgFooterIcons;
  public Borland.Vcl.Controls.TImageList imgState;
  public Borland.Vcl.StdCtrls.TButton btnEnableButton;
  public Borland.Vcl.StdCtrls.TButton btnDisableButton;
  public Borland.Vcl.StdCtrls.TGroupBox grbDefault;
  /// <summary>
  /// Items.Objects hold the same button objects as lstvButtons Data, at the same indices; ItemIndex
  /// -1 means no default is chosen.
  /// </summary>
  public Borland.Vcl.StdCtrls.TComboBox cmbDefaultButton;
  public Borland.Vcl.StdCtrls.TLabel Label5;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox5;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox6;
  public Borland.Vcl.StdCtrls.TMemo edtExpandedInfo;
  public Borland.Vcl.StdCtrls.TLabel Label6;
  public Borland.Vcl.StdCtrls.TEdit edtCollapsedText;
  public Borland.Vcl.StdCtrls.TEdit edtExpandedText;
  public Borland.Vcl.StdCtrls.TLabel Label7;
  public Borland.Vcl.StdCtrls.TLabel Label8;
  public Borland.Vcl.StdCtrls.TButton btnOk;
  public Borland.Vcl.StdCtrls.TButton btnCancel;
  public Borland.Vcl.StdCtrls.TCheckBox chbExpandFooterArea;
  public Borland.Vcl.StdCtrls.TCheckBox chbExpandedByDefault;
  public Borland.Vcl.ComCtrls.TTabSheet tabProgressBar;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox7;
  public Borland.Vcl.StdCtrls.TCheckBox chbShowProgressbar;
  public Borland.Vcl.StdCtrls.TCheckBox chbMarqueBar;
  public Borland.Vcl.StdCtrls.TLabel Label9;
  public Borland.Vcl.StdCtrls.TEdit edtMarqueeSpeed;
  public Borland.Vcl.StdCtrls.TLabel Label10;
  public Borland.Vcl.StdCtrls.TEdit edtMin;
  public Borland.Vcl.StdCtrls.TLabel Label11;
  public Borland.Vcl.StdCtrls.TEdit edtMax;
  public Borland.Vcl.StdCtrls.TLabel Label12;
  public Borland.Vcl.StdCtrls.TEdit edtPosition;
  public Borland.Vcl.StdCtrls.TComboBox cmbState;
  public Borland.Vcl.StdCtrls.TLabel Label13;
  /// <summary>
  /// Changes reach the progress bar through udMinChanging and through the shared UpDownClick that
  /// FormCreate wires to this control.
  /// </summary>
  public Borland.Vcl.ComCtrls.TUpDown udMin;
  public Borland.Vcl.ComCtrls.TUpDown udMax;
  public Borland.Vcl.ComCtrls.TUpDown udPosition;
  public Borland.Vcl.ComCtrls.TUpDown udMarqueSpeed;
  public Borland.Vcl.StdCtrls.TButton btnClear;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox8;
  public Borland.Vcl.StdCtrls.TLabel Label14;
  /// <summary>
  /// Items.Objects hold the radio button objects in the same order as lstvRadionButton rows;
  /// ItemIndex -1 goes with tdfNoDefaultRadioButton being set.
  /// </summary>
  public Borland.Vcl.StdCtrls.TComboBox cmbDefaultRadioBtn;
  public Borland.Vcl.StdCtrls.TButton btnClearBtn;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox9;
  /// <summary>
  /// Rows link to TLMDTaskDlgRadioButton objects through Data, with the check box mirroring Enabled
  /// and the first sub-item holding the ButtonId.
  /// </summary>
  public Borland.Vcl.ComCtrls.TListView lstvRadionButton;
  public Borland.Vcl.StdCtrls.TButton btnAddRadioBtn;
  public Borland.Vcl.StdCtrls.TButton btnEditRadioBtn;
  public Borland.Vcl.StdCtrls.TButton btnDeleteBtn;
  public Borland.Vcl.StdCtrls.TButton btnEnableRadioBtn;
  public Borland.Vcl.StdCtrls.TButton btnDisableRadioBtn;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox10;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox11;
  public Borland.Vcl.ExtCtrls.TImage imgFooterIconPreview;
  public Borland.Vcl.ExtCtrls.TImage imgMainIconPreview;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox12;
  public Borland.Vcl.StdCtrls.TEdit edtFooterText;
  public Borland.Vcl.StdCtrls.TLabel Label15;
  public Borland.Vcl.StdCtrls.TEdit edtVerification;
  public Borland.Vcl.StdCtrls.TCheckBox chbVerificationChecked;
  public Borland.Vcl.StdCtrls.TLabel Label4;
  public Borland.Vcl.StdCtrls.TEdit edtContent;
  public Borland.Vcl.StdCtrls.TLabel Label3;
  public Borland.Vcl.StdCtrls.TEdit edtMainInstruction;
  public Borland.Vcl.StdCtrls.TLabel Label2;
  public Borland.Vcl.StdCtrls.TEdit edtCaption;
  public Borland.Vcl.StdCtrls.TLabel Label1;
  public Borland.Vcl.StdCtrls.TGroupBox GroupBox13;
  public Borland.Vcl.StdCtrls.TCheckBox chbCanMinimized;
  public Borland.Vcl.StdCtrls.TCheckBox chbAllowCancel;
  public Borland.Vcl.StdCtrls.TCheckBox chbCallbackTimer;
  public Borland.Vcl.StdCtrls.TCheckBox chbRTLLayout;
  public Borland.Vcl.StdCtrls.TCheckBox chbEnableHyperLinks;
  public Borland.Vcl.StdCtrls.TCheckBox chbPositionRelative;
  public Borland.Vcl.StdCtrls.TButton btnContentEdit;
  public Borland.Vcl.StdCtrls.TButton btnMainTextEdit;
  public Borland.Vcl.StdCtrls.TButton btnFooterEdit;

  /// <summary>
  /// Created in the constructor with this form as owner and freed in Destroy; SetTaskDialog copies
  /// a source into it with Assign and does not keep the source object.
  /// </summary>
  internal ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialog FTaskDialog;

  /// <summary>
  /// Switches the footer between a loaded icon file and a stock icon: only one of the browse button
  /// and the stock list is enabled at a time, and tdfUseHiconFooter records which source the dialog
  /// uses. SetTaskDialog also calls it directly to bring the controls in line with loaded flags.
  /// </summary>
  public void chbCustomFooterIconClick(System.Object Sender)

  {
    btnFooterIcon.Enabled = chbCustomFooterIcon.Checked;
    lstvFooterIcon.Enabled = !chbCustomFooterIcon.Checked;

    if (chbCustomFooterIcon.Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconFooter;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconFooter;
  }

  /// <summary>
  /// Main-icon counterpart of chbCustomFooterIconClick, driving btnMainIcon, lstvMainIcon and
  /// tdfUseHiconMain.
  /// </summary>
  public void chbCustomMainIconClick(System.Object Sender)

  {
    btnMainIcon.Enabled = chbCustomMainIcon.Checked;
    lstvMainIcon.Enabled = !chbCustomMainIcon.Checked;
    if (chbCustomMainIcon.Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconMain;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconMain;
  }

  /// <summary>
  /// Enables the selected push button twice over: its row's check box is ticked and the button
  /// object from Data gets Enabled true. With no selection nothing happens.
  /// </summary>
  public void btnEnableButtonClick(System.Object Sender)

  {
    if ((lstvButtons.Selected != null))
    {
      lstvButtons.Selected.Checked = true;
      ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(lstvButtons.Selected.Data);


      btn.Enabled = true;
    }
  }

  /// <summary>
  /// Reverse of btnEnableButtonClick: unticks the row and disables the button object; no selection
  /// means no change.
  /// </summary>
  public void btnDisableButtonClick(System.Object Sender)

  {
    if ((lstvButtons.Selected != null))
    {
      lstvButtons.Selected.Checked = false;
      ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(lstvButtons.Selected.Data);


      btn.Enabled = false;
    }
  }

  /// <summary>
  /// Runs the designer's own instance, so the current settings can be tried out from the form.
  /// </summary>
  public void btnShowDialogClick(System.Object Sender) => TaskDialog.Execute();

  /// <summary>
  /// Each text handler copies its control's text to the matching dialog property on every change,
  /// so the instance stays current while typing.
  /// </summary>
  public void edtCaptionChange(System.Object Sender) => TaskDialog.Title = edtCaption.Text;

  public void edtMainInstructionChange(System.Object Sender) => TaskDialog.MainInstruction = edtMainInstruction.Text;

  public void edtContentChange(System.Object Sender) => TaskDialog.Content = edtContent.Text;

  public void edtVerificationChange(System.Object Sender) => TaskDialog.VerificationText = edtVerification.Text;

  public void edtExpandedInfoChange(System.Object Sender) => TaskDialog.ExpandedInformation = edtExpandedInfo.Text;

  public void edtCollapsedTextChange(System.Object Sender) => TaskDialog.CollapsedControlText = edtCollapsedText.Text;

  public void edtExpandedTextChange(System.Object Sender) => TaskDialog.ExpandedControlText = edtExpandedText.Text;

  /// <summary>
  /// Each common-button check box toggles one bit in CommonButtons, reading its state from Sender.
  /// For example, ticking OK when only Cancel is set ORs in tdcbOk, giving Ok plus Cancel;
  /// unticking clears just that bit and leaves Cancel alone.
  /// </summary>
  public void chbOkClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.CommonButtons |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbOk;
    else
      TaskDialog.CommonButtons &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbOk;
  }

  public void chbYesClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.CommonButtons |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbYes;
    else
      TaskDialog.CommonButtons &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbYes;
  }

  public void chbNoClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.CommonButtons |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbNo;
    else
      TaskDialog.CommonButtons &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbNo;
  }

  public void chbCancelClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.CommonButtons |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbCancel;
    else
      TaskDialog.CommonButtons &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbCancel;
  }

  public void chbRetryClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.CommonButtons |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbRetry;
    else
      TaskDialog.CommonButtons &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbRetry;
  }

  public void chbCloseClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.CommonButtons |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbClose;
    else
      TaskDialog.CommonButtons &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbClose;
  }

  /// <summary>
  /// btnAddButtonClick and btnEditButtonClick read tdfUseCommandLinks to decide whether the note
  /// box in the button editor is enabled.
  /// </summary>
  public void chbUseCommandLinksClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinks;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinks;
  }

  public void chbUseCommandLinksNoIconClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinksNoIcon;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinksNoIcon;
  }

  /// <summary>
  /// Prepares the form once its controls exist: first tab active, up-down click handling wired, and
  /// both stock-icon lists built.
  /// </summary>
  public void FormCreate(System.Object Sender)

  {
    pgTaskDialogSetup.ActivePageIndex = 0;
    // Only OnClick is assigned here; UpDownClick tells the four up-downs apart by Sender.
    udMin.OnClick = UpDownClick;
    udMax.OnClick = UpDownClick;
    udPosition.OnClick = UpDownClick;
    udMarqueSpeed.OnClick = UpDownClick;
    // Row order here is the order the select handlers assume, because they cast a row's Index
    // straight to TLMDTaskDlgIcon: row 3, captioned tdiError, becomes icon value 3. Inserting or
    // reordering rows shifts every mapping, including the reverse lookup in SetTaskDialog.
    AddIconToMainIcons("tdiBlank", 0);
    AddIconToMainIcons("tdiWarning", Borland.Vcl.Windows.Unit.IDI_WARNING);
    AddIconToMainIcons("tdiQuestion", Borland.Vcl.Windows.Unit.IDI_QUESTION);
    AddIconToMainIcons("tdiError", Borland.Vcl.Windows.Unit.IDI_ERROR);
    AddIconToMainIcons("tdiInformation", Borland.Vcl.Windows.Unit.IDI_INFORMATION);
    AddIconToMainIcons("tdiBlankAgain", 0);
    AddIconToFooterIcons("tdiBlank", 0);
    AddIconToFooterIcons("tdiWarning", Borland.Vcl.Windows.Unit.IDI_WARNING);
    AddIconToFooterIcons("tdiQuestion", Borland.Vcl.Windows.Unit.IDI_QUESTION);
    AddIconToFooterIcons("tdiError", Borland.Vcl.Windows.Unit.IDI_ERROR);
    AddIconToFooterIcons("tdiInformation", Borland.Vcl.Windows.Unit.IDI_INFORMATION);
    AddIconToFooterIcons("tdiBlankAgain", 0);
  }

  /// <summary>
  /// Sets or clears tdfExpandFooterArea to match the check box passed as Sender.
  /// </summary>
  public void chbExpandFooterAreaClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfExpandFooterArea;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfExpandFooterArea;
  }

  public void chbExpandedByDefaultClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfExpandedByDefault;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfExpandedByDefault;
  }

  /// <summary>
  /// Enables the min, max and position edits only while the progress bar option is ticked, and sets
  /// or clears tdfShowProgressBar to match.
  /// </summary>
  public void chbShowProgressbarClick(System.Object Sender)

  {
    bool isChecked;

    isChecked = ((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked;
    edtMin.Enabled = isChecked;
    edtMax.Enabled = isChecked;
    edtPosition.Enabled = isChecked;
    if (isChecked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfShowProgressBar;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfShowProgressBar;
  }

  /// <summary>
  /// Enables the marquee speed edit only while the marquee option is ticked, and sets or clears
  /// tdfShowMarqueeProgressBar to match.
  /// </summary>
  public void chbMarqueBarClick(System.Object Sender)

  {
    bool b;

    b = ((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked;
    edtMarqueeSpeed.Enabled = b;
    if (b)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfShowMarqueeProgressBar;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfShowMarqueeProgressBar;
  }

  /// <summary>
  /// Maps the combo index to a progress state: 0 normal, 1 error, 2 paused. Any other index,
  /// including -1 when nothing is picked, leaves State unchanged; SetTaskDialog uses the same
  /// mapping in reverse, so both must change together.
  /// </summary>
  public void cmbStateChange(System.Object Sender)

  {
    switch (cmbState.ItemIndex)
    {
      case 0:

        TaskDialog.ProgressBar.State = ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgProgressState.tdpsNormal;

        break;
      case 1:

        TaskDialog.ProgressBar.State = ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgProgressState.tdpsError;

        break;
      case 2:

        TaskDialog.ProgressBar.State = ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgProgressState.tdsPaused;

        break;
    }
  }

  /// <summary>
  /// Always lets the step happen and copies udMin.Position to the progress bar minimum; UpDownClick
  /// writes the minimum again after the click.
  /// </summary>
  public void udMinChanging(System.Object Sender, ref System.Boolean AllowChange)

  {
    AllowChange = true;
    TaskDialog.ProgressBar.Min = udMin.Position;
  }

  /// <summary>
  /// Same pattern as udMinChanging for the progress bar maximum.
  /// </summary>
  public void udMaxChanging(System.Object Sender, ref System.Boolean AllowChange)

  {
    AllowChange = true;
    TaskDialog.ProgressBar.Max = udMax.Position;
  }

  /// <summary>
  /// Same pattern as udMinChanging for the progress bar position.
  /// </summary>
  public void udPositionChanging(System.Object Sender, ref System.Boolean AllowChange)

  {
    AllowChange = true;
    TaskDialog.ProgressBar.Position = udPosition.Position;
  }

  /// <summary>
  /// Same pattern as udMinChanging for the marquee speed.
  /// </summary>
  public void udMarqueSpeedChanging(System.Object Sender, ref System.Boolean AllowChange)

  {
    AllowChange = true;
    TaskDialog.ProgressBar.MarqueSpeed = udMarqueSpeed.Position;
  }

  /// <summary>
  /// Shared OnClick handler for the four up-downs, wired in FormCreate; Sender selects which
  /// progress-bar property is written, and any other sender changes nothing.
  /// </summary>
  private void UpDownClick(System.Object Sender, Borland.Vcl.ComCtrls.TUDBtnType Button)

  {
    // OnClick fires after Position has been updated.
    if (Sender == udMin)
      TaskDialog.ProgressBar.Min = udMin.Position;
    else if (Sender == udMax)
      TaskDialog.ProgressBar.Max = udMax.Position;
    else if (Sender == udPosition)
      TaskDialog.ProgressBar.Position = udPosition.Position;
    else if (Sender == udMarqueSpeed)
      TaskDialog.ProgressBar.MarqueSpeed = udMarqueSpeed.Position;
  }

  /// <summary>
  /// Marks the button stored in the chosen entry's Objects slot as default; with ItemIndex -1
  /// nothing happens. Clearing goes through btnClearClick.
  /// </summary>
  public void cmbDefaultButtonChange(System.Object Sender)

  {
    if (cmbDefaultButton.ItemIndex >= 0)
    {
      ((ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(cmbDefaultButton.Items.get_Objects(cmbDefaultButton.ItemIndex))).IsDefault = true;
    }
  }

  /// <summary>
  /// Fires on select and deselect, but only selection acts. The row's Index becomes the main icon
  /// value, and the row's image is copied through a temporary bitmap into the preview; the bitmap
  /// is freed in finally even if copying throws.
  /// </summary>
  public void lstvMainIconSelectItem(System.Object Sender, Borland.Vcl.ComCtrls.TListItem Item, System.Boolean Selected)

  {
    Borland.Vcl.Graphics.TBitmap bmp;

    if (Selected)
    {
      bmp = new Borland.Vcl.Graphics.TBitmap();
      try {
        TaskDialog.MainIcon = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgIcon)((byte)Item.Index);
        imgMainIcons.GetBitmap(Item.ImageIndex, bmp);
        imgMainIconPreview.Picture.Bitmap.Assign(bmp);
      }
      finally { bmp.Free(); }
    }
  }

  /// <summary>
  /// Works like lstvMainIconSelectItem, setting FooterIcon from the row index and filling the
  /// footer preview from the row's image.
  /// </summary>
  public void lstvFooterIconSelectItem(System.Object Sender, Borland.Vcl.ComCtrls.TListItem Item, System.Boolean Selected)

  {
    Borland.Vcl.Graphics.TBitmap bmp;

    if (Selected)
    {
      bmp = new Borland.Vcl.Graphics.TBitmap();
      try {
        TaskDialog.FooterIcon = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgIcon)((byte)Item.Index);
        imgMainIcons.GetBitmap(Item.ImageIndex, bmp);
        imgFooterIconPreview.Picture.Bitmap.Assign(bmp);
      }
      finally { bmp.Free(); }
    }
  }

  /// <summary>
  /// Adds a push button by creating it in the collection first, so its default Caption and ButtonId
  /// seed the editor form. On OK the form's values go into the last collection item and are
  /// mirrored into the list view and default combo. On any other result that last item is deleted
  /// again, leaving the collection as it was.
  /// </summary>
  public void btnAddButtonClick(System.Object Sender)

  {
    Borland.Vcl.ComCtrls.TListItem li;
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton btn;
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgBaseButton btnBase;
    ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner frmButton;

    // The editor form is freed in finally, whatever ShowModal returns or throws.
    frmButton = new ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner(Borland.Vcl.Forms.Unit.Application);
    try {
      // The note box applies only to command links; with tdfUseCommandLinks clear it is disabled
      // and its text is ignored below.
      if ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinks) == 0)

        frmButton.edtNote.Enabled = false;

      btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(TaskDialog.Buttons.Add());
      frmButton.edtButtonCaption.Text = btn.Caption;
      // The cast to short keeps only the low 16 bits of ButtonId, so an ID of 40000 would arrive
      // as -25536.
      frmButton.updId.Position = (short) (btn.ButtonId);
      if (frmButton.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
      {
        // Buttons.Add appended the new item, so Count - 1 still addresses it after the modal form
        // closes.
        btnBase = TaskDialog.Buttons[TaskDialog.Buttons.Count - 1];
        btnBase.Caption = frmButton.edtButtonCaption.Text;
        // Caption and note are stored as one string joined by a line feed: caption Save with note
        // Keeps a copy becomes Save, line feed, Keeps a copy. btnEditButtonClick splits it again
        // at the first line feed.
        if (frmButton.edtNote.Enabled)

          btnBase.Caption = btnBase.Caption + "\n" + frmButton.edtNote.Text;

        btnBase.ButtonId = frmButton.updId.Position;
        li = lstvButtons.Items.Add();
        // Line breaks are shown as literal #$D#$A and #$D text so the row stays on one line; CRLF
        // is replaced first, because replacing LF first would leave a bare CR before the #$D. The
        // example caption displays as Save#$DKeeps a copy. Caption and Checked are set while Data
        // is still null, so lstvButtonsChange ignores these updates.
        li.Caption = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(btnBase.Caption, "\r\n", "#$D#$A"), "\n", "#$D");
        li.Checked = btnBase.Enabled;
        li.Data = TaskDialog.Buttons[TaskDialog.Buttons.Count - 1];
        li.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new System.Object[]{TaskDialog.Buttons[TaskDialog.Buttons.Count - 1].ButtonId}));
        // Appended at the same index as the new list row, keeping the two lists parallel; the
        // combo shows the caption unescaped.
        cmbDefaultButton.Items.AddObject(btnBase.Caption, TaskDialog.Buttons[TaskDialog.Buttons.Count - 1]);
      }
      else
        TaskDialog.Buttons.Delete(TaskDialog.Buttons.Count - 1);
    }
    finally { frmButton.Free(); }
  }

  /// <summary>
  /// Enables the edit, delete, enable and disable buttons once a row is selected; deselecting
  /// leaves them enabled, and those handlers each check Selected for null.
  /// </summary>
  public void lstvButtonsSelectItem(System.Object Sender, Borland.Vcl.ComCtrls.TListItem Item, System.Boolean Selected)

  {
    if (Selected)
    {
      btnEditButton.Enabled = true;
      btnDelButton.Enabled = true;
      btnEnableButton.Enabled = true;
      btnDisableButton.Enabled = true;
    }
  }

  /// <summary>
  /// Removes the default radio button: clears IsDefault on the chosen entry's radio button when the
  /// entry carries one, empties the combo selection and sets tdfNoDefaultRadioButton, which
  /// cmbDefaultRadioBtnChange clears again. With no entry chosen nothing changes.
  /// </summary>
  public void btnClearBtnClick(System.Object Sender)

  {
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton radioBtn;

    if (cmbDefaultRadioBtn.ItemIndex >= 0)
    {
      radioBtn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(cmbDefaultRadioBtn.Items.get_Objects(cmbDefaultRadioBtn.ItemIndex));
      if ((radioBtn != null))
      {
        radioBtn.IsDefault = false;
      }
      cmbDefaultRadioBtn.ItemIndex = -1;
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfNoDefaultRadioButton;
    }
  }

  /// <summary>
  /// Edits the selected push button in the same modal form used for adding. Caption and note are
  /// pre-filled by splitting the stored caption at its first line feed; a caption without one fills
  /// only the caption box and empties the note. When command links are off, the note box stays
  /// disabled and saving keeps only the caption part.
  /// </summary>
  public void btnEditButtonClick(System.Object Sender)

  {
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton btn;
    ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner frmButton = default(ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner);

    if ((lstvButtons.Selected != null))
    {
      btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(lstvButtons.Selected.Data);
      frmButton = new ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner(Borland.Vcl.Forms.Unit.Application);
      try {

        if ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinks) == 0)

          frmButton.edtNote.Enabled = false;

        // A null caption is treated as empty so the split below can run.
        System.String caption = btn.Caption ?? "";
        System.Int32 lineBreak = caption.IndexOf("\n");
        if (lineBreak >= 0)
        {
          frmButton.edtButtonCaption.Text = caption.Substring(0, lineBreak);
          frmButton.edtNote.Text = caption.Substring(lineBreak + 1);
        }
        else
        {
          frmButton.edtButtonCaption.Text = caption;
          frmButton.edtNote.Text = "";
        }
        frmButton.updId.Position = (short)(btn.ButtonId);
        if (frmButton.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
        {
          btn.Caption = frmButton.edtButtonCaption.Text;
          if (frmButton.edtNote.Enabled)

            btn.Caption = btn.Caption + "\n" + frmButton.edtNote.Text;

          btn.ButtonId = frmButton.updId.Position;
          // Same one-line escaping as in btnAddButtonClick; setting SubItems.Text replaces all
          // sub-items with the ID string.
          lstvButtons.Selected.Caption = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(btn.Caption, "\r\n", "#$D#$A"), "\n", "#$D");
          lstvButtons.Selected.SubItems.Text = Borland.Vcl.SysUtils.Unit.IntToStr(btn.ButtonId);
        }
      }
      finally { frmButton.Free(); }
    }
  }

  /// <summary>
  /// Deletes the selected button from the default combo, the list view and the collection. The
  /// combo is indexed by the list row, which matches only while both lists keep the same order. The
  /// button is read from Data before its row is removed, and its collection position comes from
  /// btn.Index.
  /// </summary>
  public void btnDelButtonClick(System.Object Sender)

  {
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton btn;

    if ((lstvButtons.Selected != null))
    {
      btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(lstvButtons.Selected.Data);
      cmbDefaultButton.Items.Delete(lstvButtons.Selected.Index);
      lstvButtons.Items.Delete(lstvButtons.Selected.Index);
      TaskDialog.Buttons.Delete(btn.Index);
    }
  }

  /// <summary>
  /// Copies the footer text to the dialog on every change.
  /// </summary>
  public void edtFooterTextChange(System.Object Sender) => TaskDialog.FooterText = edtFooterText.Text;

  /// <summary>
  /// Clears the default push button: IsDefault is reset on the chosen entry's button when it has
  /// one, and the combo selection becomes -1. Without a chosen entry nothing happens.
  /// </summary>
  public void btnClearClick(System.Object Sender)

  {
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton btn;

    if (cmbDefaultButton.ItemIndex >= 0)
    {
      btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(cmbDefaultButton.Items.get_Objects(cmbDefaultButton.ItemIndex));
      if ((btn != null))
      {
        btn.IsDefault = false;
      }
      cmbDefaultButton.ItemIndex = -1;
    }
  }

  /// <summary>
  /// Follows btnAddButtonClick for radio buttons, without the note box or line-break escaping: the
  /// item is added first to seed the form, filled on OK, and deleted again as the last radio button
  /// otherwise.
  /// </summary>
  public void btnAddRadioBtnClick(System.Object Sender)

  {
    Borland.Vcl.ComCtrls.TListItem li;
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton btn;
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgBaseButton btnBase;
    ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner frmButton;

    frmButton = new ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner(Borland.Vcl.Forms.Unit.Application);
    try {
      btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(TaskDialog.RadioButtons.Add());
      frmButton.edtButtonCaption.Text = btn.Caption;
      frmButton.updId.Position = (short) (btn.ButtonId);
      if (frmButton.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
      {
        btnBase = TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1];
        btnBase.Caption = frmButton.edtButtonCaption.Text;
        btnBase.ButtonId = frmButton.updId.Position;
        // Caption and Checked are set before Data, so lstvRadionButtonChange, which skips rows
        // without Data, does not write them back during setup.
        li = lstvRadionButton.Items.Add();
        li.Caption = btnBase.Caption;
        li.Checked = btnBase.Enabled;
        li.Data = TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1];
        li.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new System.Object[]{TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1].ButtonId}));
        cmbDefaultRadioBtn.Items.AddObject(btnBase.Caption, TaskDialog.RadioButtons[TaskDialog.RadioButtons.Count - 1]);
      }
      else
        TaskDialog.RadioButtons.Delete(TaskDialog.RadioButtons.Count - 1);
    }
    finally { frmButton.Free(); }
  }

  /// <summary>
  /// Edits the selected radio button's caption and ID in the modal form; on OK the row caption and
  /// ID sub-item are refreshed. Nothing happens without a selection.
  /// </summary>
  public void btnEditRadioBtnClick(System.Object Sender)

  {
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton btn;
    ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner frmButton = default(ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner);

    if ((lstvRadionButton.Selected != null))
    {
      btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(lstvRadionButton.Selected.Data);
      frmButton = new ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn.TfrmButtonDesigner(Borland.Vcl.Forms.Unit.Application);
      try {
        frmButton.edtButtonCaption.Text = btn.Caption;
        frmButton.updId.Position = (short)(btn.ButtonId);
        if (frmButton.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
        {
          btn.Caption = frmButton.edtButtonCaption.Text;
          btn.ButtonId = frmButton.updId.Position;
          lstvRadionButton.Selected.Caption = btn.Caption;
          lstvRadionButton.Selected.SubItems.Text = Borland.Vcl.SysUtils.Unit.IntToStr(btn.ButtonId);
        }
      }
      finally { frmButton.Free(); }
    }
  }

  /// <summary>
  /// Same three-way removal as btnDelButtonClick, relying on cmbDefaultRadioBtn and
  /// lstvRadionButton sharing row order.
  /// </summary>
  public void btnDeleteBtnClick(System.Object Sender)

  {
    ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton btn;

    if ((lstvRadionButton.Selected != null))
    {
      btn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(lstvRadionButton.Selected.Data);
      cmbDefaultRadioBtn.Items.Delete(lstvRadionButton.Selected.Index);
      lstvRadionButton.Items.Delete(lstvRadionButton.Selected.Index);
      TaskDialog.RadioButtons.Delete(btn.Index);
    }
  }

  /// <summary>
  /// Ticks the selected radio row and enables its radio button object; no selection means no
  /// change.
  /// </summary>
  public void btnEnableRadioBtnClick(System.Object Sender)

  {
    if ((lstvRadionButton.Selected != null))
    {
      lstvRadionButton.Selected.Checked = true;
      ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton radioBtn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(lstvRadionButton.Selected.Data);


      radioBtn.Enabled = true;
    }
  }

  /// <summary>
  /// Unticks the selected radio row and disables its radio button object; no selection means no
  /// change.
  /// </summary>
  public void btnDisableRadioBtnClick(System.Object Sender)

  {
    if ((lstvRadionButton.Selected != null))
    {
      lstvRadionButton.Selected.Checked = false;
      ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton radioBtn = (ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(lstvRadionButton.Selected.Data);


      radioBtn.Enabled = false;
    }
  }

  /// <summary>
  /// Loads the chosen file into a temporary TIcon, passes it to CustomMainIcon and the preview, and
  /// frees it in finally. Cancelling the open dialog changes nothing, and if loading throws,
  /// neither the dialog nor the preview is touched. tdfUseHiconMain is not set here; it comes from
  /// chbCustomMainIcon, which also enables this button.
  /// </summary>
  public void btnMainIconClick(System.Object Sender)

  {
    Borland.Vcl.Graphics.TIcon Icon;

    if (dlgOpenIcon.Execute())
    {
      Icon = new Borland.Vcl.Graphics.TIcon();
      try {
        Icon.LoadFromFile(dlgOpenIcon.FileName);
        TaskDialog.CustomMainIcon = Icon;
        imgMainIconPreview.Picture.Icon.Assign(Icon);
      }
      finally { Icon.Free(); }
    }
  }

  /// <summary>
  /// Footer counterpart of btnMainIconClick, filling CustomFooterIcon and the footer preview;
  /// tdfUseHiconFooter comes from chbCustomFooterIcon.
  /// </summary>
  public void btnFooterIconClick(System.Object Sender)

  {
    Borland.Vcl.Graphics.TIcon Icon;

    if (dlgOpenIcon.Execute())
    {
      Icon = new Borland.Vcl.Graphics.TIcon();
      try {
        Icon.LoadFromFile(dlgOpenIcon.FileName);
        TaskDialog.CustomFooterIcon = Icon;
        imgFooterIconPreview.Picture.Icon.Assign(Icon);
      }
      finally { Icon.Free(); }
    }
  }

  /// <summary>
  /// These flag handlers read their own named check box rather than Sender, so each belongs to one
  /// control.
  /// </summary>
  public void chbVerificationCheckedClick(System.Object Sender)

  {
    if (chbVerificationChecked.Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfVerificationFlagChecked;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfVerificationFlagChecked;
  }

  public void chbAllowCancelClick(System.Object Sender)

  {
    if (chbAllowCancel.Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfAllowDialogCancellation;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfAllowDialogCancellation;
  }

  public void chbCanMinimizedClick(System.Object Sender)

  {
    if (chbCanMinimized.Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfCanBeMinimized;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfCanBeMinimized;
  }

  public void chbCallbackTimerClick(System.Object Sender)

  {
    if (chbCallbackTimer.Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfCallbackTimer;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfCallbackTimer;
  }

  public void chbRTLLayoutClick(System.Object Sender)

  {
    if (chbRTLLayout.Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfRtlLayout;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfRtlLayout;
  }

  /// <summary>
  /// Enables the radio edit, delete, enable and disable buttons on selection; deselecting leaves
  /// them enabled.
  /// </summary>
  public void lstvRadionButtonSelectItem(System.Object Sender, Borland.Vcl.ComCtrls.TListItem Item, System.Boolean Selected)

  {
    if (Selected)
    {
      btnEditRadioBtn.Enabled = true;
      btnDeleteBtn.Enabled = true;
      btnEnableRadioBtn.Enabled = true;
      btnDisableRadioBtn.Enabled = true;
    }
  }

  /// <summary>
  /// Sets or clears tdfEnableHyperlinks to match the check box passed as Sender.
  /// </summary>
  public void chbEnableHyperLinksClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfEnableHyperlinks;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfEnableHyperlinks;
  }

  public void chbPositionRelativeClick(System.Object Sender)

  {
    if (((Borland.Vcl.StdCtrls.TCheckBox)Sender).Checked)
      TaskDialog.Flags |= ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfPositionRelativeToWindow;
    else
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfPositionRelativeToWindow;
  }

  /// <summary>
  /// Marks the chosen radio button as default and clears tdfNoDefaultRadioButton, undoing
  /// btnClearBtnClick; ItemIndex -1 changes nothing.
  /// </summary>
  public void cmbDefaultRadioBtnChange(System.Object Sender)

  {
    if (cmbDefaultRadioBtn.ItemIndex >= 0)
    {
      ((ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(cmbDefaultRadioBtn.Items.get_Objects(cmbDefaultRadioBtn.ItemIndex))).IsDefault = true;
      TaskDialog.Flags &= ~ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfNoDefaultRadioButton;
    }
  }

  /// <summary>
  /// Keeps radio buttons in step with edits made in the list view: a state change sets Enabled from
  /// the row's check box, and a text change copies the row caption to the button. Rows whose Data
  /// is still null are skipped.
  /// </summary>
  public void lstvRadionButtonChange(System.Object Sender, Borland.Vcl.ComCtrls.TListItem Item, Borland.Vcl.ComCtrls.TItemChange Change)

  {
    if ((Change == Borland.Vcl.ComCtrls.TItemChange.ctState) && (Item.Data != null))
      ((ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(Item.Data)).Enabled = Item.Checked;
    if ((Change == Borland.Vcl.ComCtrls.TItemChange.ctText) && (Item.Data != null))
      ((ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgRadioButton)(Item.Data)).Caption = Item.Caption;
  }

  /// <summary>
  /// Same as lstvRadionButtonChange for push buttons; a caption edited in the row is copied to the
  /// button exactly as it appears there.
  /// </summary>
  public void lstvButtonsChange(System.Object Sender, Borland.Vcl.ComCtrls.TListItem Item, Borland.Vcl.ComCtrls.TItemChange Change)

  {
    if ((Change == Borland.Vcl.ComCtrls.TItemChange.ctState) && (Item.Data != null))
      ((ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(Item.Data)).Enabled = Item.Checked;
    if ((Change == Borland.Vcl.ComCtrls.TItemChange.ctText) && (Item.Data != null))
      ((ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgButton)(Item.Data)).Caption = Item.Caption;
  }

  /// <summary>
  /// Passes the current text through ZALNETORMemoInputBox and puts the result back in the edit; the
  /// edit's own change handler then copies it to the dialog.
  /// </summary>
  public void btnMainTextEditClick(System.Object Sender) => edtMainInstruction.Text = Unit.ZALNETORMemoInputBox("Main instruction", edtMainInstruction.Text, this);

  public void btnFooterEditClick(System.Object Sender) => edtFooterText.Text = Unit.ZALNETORMemoInputBox("Footer text", edtFooterText.Text, this);

  public void btnContentEditClick(System.Object Sender) => edtContent.Text = Unit.ZALNETORMemoInputBox("Content", edtContent.Text, this);

  /// <summary>
  /// Copies Value into the designer's own dialog with Assign and then loads every control from that
  /// instance. List views and combo boxes are appended to, not cleared, so this expects them to be
  /// empty, as they are after construction.
  /// </summary>
  internal void SetTaskDialog([System.Runtime.InteropServices.In] ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialog Value)

  {
    FTaskDialog.Assign(Value);
    edtCaption.Text = TaskDialog.Title;
    edtMainInstruction.Text = TaskDialog.MainInstruction;
    edtContent.Text = TaskDialog.Content;
    edtVerification.Text = TaskDialog.VerificationText;
    edtFooterText.Text = TaskDialog.FooterText;
    chbVerificationChecked.Checked = (TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfVerificationFlagChecked) != 0;
    chbAllowCancel.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfAllowDialogCancellation) != 0);
    chbCanMinimized.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfCanBeMinimized) != 0);
    chbCallbackTimer.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfCallbackTimer) != 0);
    chbRTLLayout.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfRtlLayout) != 0);
    chbEnableHyperLinks.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfEnableHyperlinks) != 0);
    chbPositionRelative.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfPositionRelativeToWindow) != 0);
    chbCustomMainIcon.Checked = (TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconMain) != 0;
    // Called directly so the browse button and stock-icon list are enabled to match the loaded
    // flag, whatever Checked held before.
    chbCustomMainIconClick(chbCustomMainIcon);
    chbCustomFooterIcon.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconFooter) != 0);
    chbCustomFooterIconClick(chbCustomFooterIcon);
    // A custom icon goes to the preview; otherwise the stock icon's ordinal selects the list row
    // with the same index, the reverse of the cast in lstvMainIconSelectItem.
    if ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconMain) != 0)
      imgMainIconPreview.Picture.Icon.Assign(TaskDialog.CustomMainIcon);
    else
      lstvMainIcon.ItemIndex = (byte)TaskDialog.MainIcon;

    if ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseHiconFooter) != 0)
      imgFooterIconPreview.Picture.Icon.Assign(TaskDialog.CustomFooterIcon);
    else
      lstvFooterIcon.ItemIndex = (byte)TaskDialog.FooterIcon;
    edtExpandedInfo.Text = TaskDialog.ExpandedInformation;
    edtCollapsedText.Text = TaskDialog.CollapsedControlText;
    edtExpandedText.Text = TaskDialog.ExpandedControlText;
    // Each common-button check box is ticked when its bit is set in CommonButtons.
    chbOk.Checked = ((TaskDialog.CommonButtons & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbOk) != 0);
    chbYes.Checked = ((TaskDialog.CommonButtons & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbYes) != 0);
    chbNo.Checked = ((TaskDialog.CommonButtons & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbNo) != 0);
    chbCancel.Checked = ((TaskDialog.CommonButtons & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbCancel) != 0);
    chbRetry.Checked = ((TaskDialog.CommonButtons & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbRetry) != 0);
    chbClose.Checked = ((TaskDialog.CommonButtons & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogCommonButtons.tdcbClose) != 0);
    chbUseCommandLinks.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinks) != 0);
    chbUseCommandLinksNoIcon.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfUseCommandLinksNoIcon) != 0);
    chbExpandFooterArea.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfExpandFooterArea) != 0);
    chbExpandedByDefault.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfExpandedByDefault) != 0);

    Borland.Vcl.ComCtrls.TListItem li;
    System.Int32 i;
    System.Int32 defaultButton;

    // defaultButton stays -1 when no button has IsDefault, which leaves the combo with no
    // selection; if several are default, the last one wins, so defaults at 0 and 2 select entry 2.
    defaultButton = -1;
    for (i = 0; i <= TaskDialog.Buttons.Count - 1; i++)
    {
      li = lstvButtons.Items.Add();
      // The stored caption is shown as is, without the line-break escaping used when adding or
      // editing; Caption and Checked come before Data, so lstvButtonsChange skips them.
      li.Caption = TaskDialog.Buttons[i].Caption;
      li.Checked = TaskDialog.Buttons[i].Enabled;
      li.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new System.Object[]{TaskDialog.Buttons[i].ButtonId}));
      li.Data = TaskDialog.Buttons[i];
      cmbDefaultButton.Items.AddObject(TaskDialog.Buttons[i].Caption, TaskDialog.Buttons[i]);
      if (TaskDialog.Buttons[i].IsDefault)

        defaultButton = i;

    }
    cmbDefaultButton.ItemIndex = defaultButton;
    // Reset so the radio loop applies the same last-default-wins rule on its own.
    defaultButton = -1;
    for (i = 0; i <= TaskDialog.RadioButtons.Count - 1; i++)
    {
      li = lstvRadionButton.Items.Add();
      li.Caption = TaskDialog.RadioButtons[i].Caption;
      li.Checked = TaskDialog.RadioButtons[i].Enabled;
      li.SubItems.Add(Borland.Vcl.SysUtils.Unit.Format("%d", new System.Object[]{TaskDialog.RadioButtons[i].ButtonId}));
      li.Data = TaskDialog.RadioButtons[i];
      cmbDefaultRadioBtn.Items.AddObject(TaskDialog.RadioButtons[i].Caption, TaskDialog.RadioButtons[i]);
      if (TaskDialog.RadioButtons[i].IsDefault)

        defaultButton = i;

    }
    cmbDefaultRadioBtn.ItemIndex = defaultButton;
    // Progress values are shown as decimal text; the up-downs are not set here.
    chbShowProgressbar.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfShowProgressBar) != 0);
    chbMarqueBar.Checked = ((TaskDialog.Flags & ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialogFlags.tdfShowMarqueeProgressBar) != 0);
    edtMin.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.Min);
    edtMax.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.Max);
    edtPosition.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.Position);
    edtMarqueeSpeed.Text = Borland.Vcl.SysUtils.Unit.IntToStr(TaskDialog.ProgressBar.MarqueSpeed);
    // Reverse of cmbStateChange; any state outside these three leaves cmbState as it was.
    switch (TaskDialog.ProgressBar.State)
    {
      case ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgProgressState.tdpsNormal:

        cmbState.ItemIndex = 0;

        break;
      case ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgProgressState.tdpsError:

        cmbState.ItemIndex = 1;

        break;
      case ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDlgProgressState.tdsPaused:

        cmbState.ItemIndex = 2;

        break;
    }
  }

  /// <summary>
  /// Loads a system icon with a null module handle and the given identifier, adds it to
  /// imgMainIcons, and appends a main-icon row that points at that image through ImageIndex. The
  /// temporary TIcon is freed in finally.
  /// </summary>
  internal void AddIconToMainIcons( System.String ACaption , System.Int32 AIcon )

  {
    Borland.Vcl.Graphics.TIcon icon;
    Borland.Vcl.ComCtrls.TListItem Item;

    icon = new Borland.Vcl.Graphics.TIcon();
    try {
      icon.Handle = Borland.Vcl.Windows.Unit.LoadIcon(0, AIcon);
      Item = lstvMainIcon.Items.Add();
      Item.Caption = ACaption;
      Item.ImageIndex = imgMainIcons.AddIcon(icon);
    }
    finally { icon.Free(); }
  }

  /// <summary>
  /// Footer counterpart of AddIconToMainIcons, filling imgFooterIcons and lstvFooterIcon.
  /// </summary>
  internal void AddIconToFooterIcons( System.String ACaption , System.Int32 AIcon )

  {
    Borland.Vcl.Graphics.TIcon icon;
    Borland.Vcl.ComCtrls.TListItem Item;

    icon = new Borland.Vcl.Graphics.TIcon();
    try {
      icon.Handle = Borland.Vcl.Windows.Unit.LoadIcon(0, AIcon);
      Item = lstvFooterIcon.Items.Add();
      Item.Caption = ACaption;
      Item.ImageIndex = imgFooterIcons.AddIcon(icon);
    }
    finally { icon.Free(); }
  }

  /// <summary>
  /// Builds the form's controls before creating the dialog instance owned by this form; that
  /// instance keeps its initial values until TaskDialog is set.
  /// </summary>
  public TLMDTaskDialogDesigner(System.ComponentModel.Component AOwner) : base(AOwner)

  {
    CreateFormControls();
    FTaskDialog = new ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialog(this);
  }

  /// <summary>
  /// Frees the dialog instance and then the form, once only; Disposed_ makes later calls do
  /// nothing. FreeAndNil works on a local object reference, so the field is cleared separately.
  /// </summary>
  public override void Destroy()

  {
    if (!Disposed_)

    {
      System.Object taskDialog = FTaskDialog;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref taskDialog);
      FTaskDialog = null;

      base.Destroy();
      Disposed_ = true;
    }
  }

  /// <summary>
  /// Hidden from the property browser. Reading returns the designer's instance; setting copies the
  /// given dialog in and reloads the controls through SetTaskDialog.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
  public ZALNETOR.Vcl.ZALNETORTaskDlg.TLMDTaskDialog TaskDialog

  {
    get => FTaskDialog;
    [param: System.Runtime.InteropServices.In]
    set => SetTaskDialog(value);
  }

  /// <summary>
  /// Makes the runtime run the type initializer of the ZALNETORTaskDialogDsgn Unit class before
  /// this form class is first used.
  /// </summary>
  static TLMDTaskDialogDesigner()

  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTaskDialogDsgn.Unit).TypeHandle);
  }
}
}
