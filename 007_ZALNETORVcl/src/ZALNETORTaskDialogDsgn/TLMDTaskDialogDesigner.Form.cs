using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.ZALNETORTaskDialogDsgn
{
	// The sources hold no form file for this designer: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles. Pages in
	// the order the fields stand (General, Icons, Expanded, Buttons, Radio, Progress bar); the button
	// and radio lists show check boxes (checked = enabled); the state combo lists Normal, Error, Paused
	// (the order cmbStateChange reads); each up-down shows its value in its edit. OnCreate (FormCreate)
	// runs as after a load; OK and Cancel close it with mrOk and mrCancel.
	public partial class TLMDTaskDialogDesigner
	{
		/// <summary>
		/// Names the control and puts it in its parent. Every caller passes the form as owner, so
		/// the form frees these controls. The control comes back typed, so each field is set in one
		/// expression.
		/// </summary>
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		/// <summary>
		/// Setting PageControl is what makes the sheet a page. Pages take their index from the call
		/// order, so reordering the calls at 38 and 39 changes which index each page has.
		/// </summary>
		private TTabSheet Page(string Name) { TTabSheet t = Control(new TTabSheet(this), Name, pgTaskDialogSetup); t.PageControl = pgTaskDialogSetup; return t; }
		private TLabel Label(string Name, TWinControl Parent) { return Control(new TLabel(this), Name, Parent); }
		private TGroupBox Group(string Name, TWinControl Parent) { return Control(new TGroupBox(this), Name, Parent); }
		private TButton Button(string Name, TWinControl Parent, Borland.Vcl.Classes.TNotifyEvent OnClick) { TButton b = Control(new TButton(this), Name, Parent); b.OnClick = OnClick; return b; }
		private TCheckBox Check(string Name, TWinControl Parent, Borland.Vcl.Classes.TNotifyEvent OnClick) { TCheckBox c = Control(new TCheckBox(this), Name, Parent); c.OnClick = OnClick; return c; }
		private TEdit Edit(string Name, TWinControl Parent, Borland.Vcl.Classes.TNotifyEvent OnChange) { TEdit e = Control(new TEdit(this), Name, Parent); e.OnChange = OnChange; return e; }
		private TListView List(string Name, TWinControl Parent, TLVSelectItemEvent OnSelectItem) { TListView l = Control(new TListView(this), Name, Parent); l.OnSelectItem = OnSelectItem; return l; }
		private TUpDown UpDown(string Name, TWinControl Parent, TEdit Associate, TUDChangingEvent OnChanging) { TUpDown u = Control(new TUpDown(this), Name, Parent); u.Associate = Associate; u.OnChanging = OnChanging; return u; }
		/// <summary>
		/// An image list is not a control, so it gets only an owner and a name. Width and Height
		/// fix the icon size: 32 for the main icons, 16 for the footer and state icons.
		/// </summary>
		private TImageList Images(string Name, int Size) { TImageList l = new TImageList(this); Borland.Vcl.Classes.TComponentHelper.SetName(l, Name); l.Width = Size; l.Height = Size; return l; }

		private void CreateFormControls()
		{
			// This must come first, because Page() adds every sheet to pgTaskDialogSetup and would
			// find it null otherwise.
			pgTaskDialogSetup = Control(new TPageControl(this), "pgTaskDialogSetup", this);
			tabGeneral = Page("tabGeneral"); tabIcons = Page("tabIcons"); tabExpanded = Page("tabExpanded");
			tabButtons = Page("tabButtons"); tabRadio = Page("tabRadio"); tabProgressBar = Page("tabProgressBar");
			btnShowDialog = Button("btnShowDialog", this, btnShowDialogClick);
			// With a ModalResult and no OnClick, clicking OK or Cancel ends the modal showing with
			// that result. The OK button's result is what the caller acts on.
			btnOk = Button("btnOk", this, null); btnOk.ModalResult = (int)TModalResult.mrOk;
			btnCancel = Button("btnCancel", this, null); btnCancel.ModalResult = (int)TModalResult.mrCancel;
			// General page: the texts and the flags.
			GroupBox12 = Group("GroupBox12", tabGeneral);
			Label1 = Label("Label1", GroupBox12); edtCaption = Edit("edtCaption", GroupBox12, edtCaptionChange);
			Label2 = Label("Label2", GroupBox12); edtMainInstruction = Edit("edtMainInstruction", GroupBox12, edtMainInstructionChange);
			btnMainTextEdit = Button("btnMainTextEdit", GroupBox12, btnMainTextEditClick);
			Label3 = Label("Label3", GroupBox12); edtContent = Edit("edtContent", GroupBox12, edtContentChange);
			btnContentEdit = Button("btnContentEdit", GroupBox12, btnContentEditClick);
			Label4 = Label("Label4", GroupBox12); edtVerification = Edit("edtVerification", GroupBox12, edtVerificationChange);
			chbVerificationChecked = Check("chbVerificationChecked", GroupBox12, chbVerificationCheckedClick);
			Label15 = Label("Label15", GroupBox12); edtFooterText = Edit("edtFooterText", GroupBox12, edtFooterTextChange);
			btnFooterEdit = Button("btnFooterEdit", GroupBox12, btnFooterEditClick);
			GroupBox13 = Group("GroupBox13", tabGeneral);
			chbCanMinimized = Check("chbCanMinimized", GroupBox13, chbCanMinimizedClick);
			chbAllowCancel = Check("chbAllowCancel", GroupBox13, chbAllowCancelClick);
			chbCallbackTimer = Check("chbCallbackTimer", GroupBox13, chbCallbackTimerClick);
			chbRTLLayout = Check("chbRTLLayout", GroupBox13, chbRTLLayoutClick);
			chbEnableHyperLinks = Check("chbEnableHyperLinks", GroupBox13, chbEnableHyperLinksClick);
			chbPositionRelative = Check("chbPositionRelative", GroupBox13, chbPositionRelativeClick);
			// Icons page: the stock icons (filled by FormCreate), a custom icon from a file, the previews.
			imgMainIcons = Images("imgMainIcons", 32); imgFooterIcons = Images("imgFooterIcons", 16); imgState = Images("imgState", 16);
			GroupBox3 = Group("GroupBox3", tabIcons);
			lstvMainIcon = List("lstvMainIcon", GroupBox3, lstvMainIconSelectItem);
			chbCustomMainIcon = Check("chbCustomMainIcon", GroupBox3, chbCustomMainIconClick);
			btnMainIcon = Button("btnMainIcon", GroupBox3, btnMainIconClick);
			GroupBox4 = Group("GroupBox4", tabIcons);
			lstvFooterIcon = List("lstvFooterIcon", GroupBox4, lstvFooterIconSelectItem);
			chbCustomFooterIcon = Check("chbCustomFooterIcon", GroupBox4, chbCustomFooterIconClick);
			btnFooterIcon = Button("btnFooterIcon", GroupBox4, btnFooterIconClick);
			GroupBox10 = Group("GroupBox10", tabIcons); imgMainIconPreview = Control(new TImage(this), "imgMainIconPreview", GroupBox10);
			GroupBox11 = Group("GroupBox11", tabIcons); imgFooterIconPreview = Control(new TImage(this), "imgFooterIconPreview", GroupBox11);
			// An open dialog is not a control either, so it gets no parent. The filter lets the
			// user pick only .ico files.
			dlgOpenIcon = new TOpenDialog(this); Borland.Vcl.Classes.TComponentHelper.SetName(dlgOpenIcon, "dlgOpenIcon");
			dlgOpenIcon.Filter = "Icons (*.ico)|*.ico";
			// Expanded page.
			GroupBox5 = Group("GroupBox5", tabExpanded);
			Label6 = Label("Label6", GroupBox5);
			// The memo holds several lines of text. It has no helper like Edit(), so its OnChange
			// is assigned here.
			edtExpandedInfo = Control(new TMemo(this), "edtExpandedInfo", GroupBox5); edtExpandedInfo.OnChange = edtExpandedInfoChange;
			GroupBox6 = Group("GroupBox6", tabExpanded);
			Label7 = Label("Label7", GroupBox6); edtCollapsedText = Edit("edtCollapsedText", GroupBox6, edtCollapsedTextChange);
			Label8 = Label("Label8", GroupBox6); edtExpandedText = Edit("edtExpandedText", GroupBox6, edtExpandedTextChange);
			chbExpandFooterArea = Check("chbExpandFooterArea", GroupBox6, chbExpandFooterAreaClick);
			chbExpandedByDefault = Check("chbExpandedByDefault", GroupBox6, chbExpandedByDefaultClick);
			// Buttons page: the common buttons, the custom buttons' list and the default button.
			GroupBox1 = Group("GroupBox1", tabButtons);
			chbOk = Check("chbOk", GroupBox1, chbOkClick); chbCancel = Check("chbCancel", GroupBox1, chbCancelClick);
			chbYes = Check("chbYes", GroupBox1, chbYesClick); chbNo = Check("chbNo", GroupBox1, chbNoClick);
			chbRetry = Check("chbRetry", GroupBox1, chbRetryClick); chbClose = Check("chbClose", GroupBox1, chbCloseClick);
			GroupBox2 = Group("GroupBox2", tabButtons);
			chbUseCommandLinks = Check("chbUseCommandLinks", GroupBox2, chbUseCommandLinksClick);
			chbUseCommandLinksNoIcon = Check("chbUseCommandLinksNoIcon", GroupBox2, chbUseCommandLinksNoIconClick);
			// With check boxes shown, a checked row means an enabled button. OnChange is assigned
			// apart from OnSelectItem, so check and selection changes reach different handlers.
			lstvButtons = List("lstvButtons", GroupBox2, lstvButtonsSelectItem); lstvButtons.Checkboxes = true; lstvButtons.OnChange = lstvButtonsChange;
			btnAddButton = Button("btnAddButton", GroupBox2, btnAddButtonClick);
			// Edit, delete, enable and disable start disabled because no row is selected yet.
			btnEditButton = Button("btnEditButton", GroupBox2, btnEditButtonClick); btnEditButton.Enabled = false;
			btnDelButton = Button("btnDelButton", GroupBox2, btnDelButtonClick); btnDelButton.Enabled = false;
			btnEnableButton = Button("btnEnableButton", GroupBox2, btnEnableButtonClick); btnEnableButton.Enabled = false;
			btnDisableButton = Button("btnDisableButton", GroupBox2, btnDisableButtonClick); btnDisableButton.Enabled = false;
			grbDefault = Group("grbDefault", tabButtons);
			Label5 = Label("Label5", grbDefault);
			cmbDefaultButton = Control(new TComboBox(this), "cmbDefaultButton", grbDefault); cmbDefaultButton.OnChange = cmbDefaultButtonChange;
			btnClear = Button("btnClear", grbDefault, btnClearClick);
			// Radio buttons page.
			GroupBox9 = Group("GroupBox9", tabRadio);
			// The same rules as the button list apply: checked means enabled, and the row buttons
			// start disabled.
			lstvRadionButton = List("lstvRadionButton", GroupBox9, lstvRadionButtonSelectItem); lstvRadionButton.Checkboxes = true; lstvRadionButton.OnChange = lstvRadionButtonChange;
			btnAddRadioBtn = Button("btnAddRadioBtn", GroupBox9, btnAddRadioBtnClick);
			btnEditRadioBtn = Button("btnEditRadioBtn", GroupBox9, btnEditRadioBtnClick); btnEditRadioBtn.Enabled = false;
			btnDeleteBtn = Button("btnDeleteBtn", GroupBox9, btnDeleteBtnClick); btnDeleteBtn.Enabled = false;
			btnEnableRadioBtn = Button("btnEnableRadioBtn", GroupBox9, btnEnableRadioBtnClick); btnEnableRadioBtn.Enabled = false;
			btnDisableRadioBtn = Button("btnDisableRadioBtn", GroupBox9, btnDisableRadioBtnClick); btnDisableRadioBtn.Enabled = false;
			GroupBox8 = Group("GroupBox8", tabRadio);
			Label14 = Label("Label14", GroupBox8);
			cmbDefaultRadioBtn = Control(new TComboBox(this), "cmbDefaultRadioBtn", GroupBox8); cmbDefaultRadioBtn.OnChange = cmbDefaultRadioBtnChange;
			btnClearBtn = Button("btnClearBtn", GroupBox8, btnClearBtnClick);
			// Progress bar page.
			GroupBox7 = Group("GroupBox7", tabProgressBar);
			chbShowProgressbar = Check("chbShowProgressbar", GroupBox7, chbShowProgressbarClick);
			chbMarqueBar = Check("chbMarqueBar", GroupBox7, chbMarqueBarClick);
			// These edits have no OnChange. Values reach the form through each up-down's
			// OnChanging, and the up-down writes its position into its associated edit.
			Label9 = Label("Label9", GroupBox7); edtMarqueeSpeed = Edit("edtMarqueeSpeed", GroupBox7, null);
			udMarqueSpeed = UpDown("udMarqueSpeed", GroupBox7, edtMarqueeSpeed, udMarqueSpeedChanging);
			Label10 = Label("Label10", GroupBox7); edtMin = Edit("edtMin", GroupBox7, null); udMin = UpDown("udMin", GroupBox7, edtMin, udMinChanging);
			Label11 = Label("Label11", GroupBox7); edtMax = Edit("edtMax", GroupBox7, null); udMax = UpDown("udMax", GroupBox7, edtMax, udMaxChanging);
			Label12 = Label("Label12", GroupBox7); edtPosition = Edit("edtPosition", GroupBox7, null); udPosition = UpDown("udPosition", GroupBox7, edtPosition, udPositionChanging);
			Label13 = Label("Label13", GroupBox7);
			cmbState = Control(new TComboBox(this), "cmbState", GroupBox7); cmbState.OnChange = cmbStateChange;
			// cmbStateChange reads the index, so the order Normal, Error, Paused must stay.
			cmbState.Items.Add("Normal"); cmbState.Items.Add("Error"); cmbState.Items.Add("Paused");
			// FormCreate runs last, as it would after a form load. It fills the icon lists and
			// reads these controls, so every field must exist before it runs.
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
