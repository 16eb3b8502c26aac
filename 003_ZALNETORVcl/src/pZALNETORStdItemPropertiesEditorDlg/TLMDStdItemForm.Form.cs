using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORShSpinEdit;

namespace ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles. The
	// notebook's pages are the names its callers show (Picture first, so that showing a wave page
	// is a page change, which creates the wave, as nbPageChanged expects); the file buttons and
	// menu items go to btnWchangeClick, the edit menu's items (Tag 0-4) to OnEditClick; the pixel
	// format combos list the save formats in order (item index = format, as the code reads them). OnCreate
	// (FormCreate) runs as after a load; OK and Cancel close it with mrOk and mrCancel.
	public partial class TLMDStdItemForm
	{
		private T Control<T>(T Control, string Name) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = this;
			return Control;
		}

		private TLabel Label(string Name) { return Control(new TLabel(this), Name); }
		private TButton Button(string Name, Borland.Vcl.Classes.TNotifyEvent OnClick) { TButton b = Control(new TButton(this), Name); b.OnClick = OnClick; return b; }
		private TLMDShSpinEdit Spin(string Name) { return Control(new TLMDShSpinEdit(this), Name); }
		private TMenuItem MenuItem(string Name, Borland.Vcl.Classes.TNotifyEvent OnClick, int Tag)
		{
			TMenuItem item = new TMenuItem(this);
			Borland.Vcl.Classes.TComponentHelper.SetName(item, Name);
			item.OnClick = OnClick;
			item.Tag = Tag;
			return item;
		}

		private void CreateFormControls()
		{
			nb = Control(new TNotebook(this), "nb");
			foreach (string page in new[] { "Picture", "Wave", "Generic", "StringList", "ImageListItem", "BMP2IML", "WaveStandAlone" }) nb.Pages.Add(page);
			nb.OnPageChanged = nbPageChanged;
			Button1 = Control(new TButton(this), "Button1"); Button1.ModalResult = (int)TModalResult.mrOk;
			Button2 = Control(new TButton(this), "Button2"); Button2.ModalResult = (int)TModalResult.mrCancel;
			// Wave page
			ZALNETORSimpleLabel1 = Label("ZALNETORSimpleLabel1"); IndexW = Label("IndexW"); ZALNETORSimpleLabel3 = Label("ZALNETORSimpleLabel3");
			ZALNETORSimpleLabel5 = Label("ZALNETORSimpleLabel5"); ZALNETORSimpleLabel2 = Label("ZALNETORSimpleLabel2");
			edW = Spin("edW"); btnWchange = Button("btnWchange", btnWchangeClick);
			descw = Control(new TEdit(this), "descw"); compressedw = Control(new TCheckBox(this), "compressedw");
			pnlWave = Control(new TPanel(this), "pnlWave");
			Label1 = Label("Label1"); Label2 = Label("Label2"); Label3 = Label("Label3"); Bevel1 = Control(new TBevel(this), "Bevel1");
			format = Label("format"); size = Label("size"); bits = Label("bits"); Label23 = Label("Label23"); Channels = Label("Channels");
			Label7 = Label("Label7"); samplerate = Label("samplerate");
			Load = Button("Load", btnWchangeClick); Save = Button("Save", btnWchangeClick); Play = Button("Play", btnWchangeClick);
			btnWClear = Button("btnWClear", btnWchangeClick);
			// Picture page
			ZALNETORLabel1 = Label("ZALNETORLabel1"); indexb = Label("indexb"); ZALNETORLabel4 = Label("ZALNETORLabel4");
			ZALNETORLabel5 = Label("ZALNETORLabel5"); dimLabel = Label("dimLabel"); ZALNETORLabel2 = Label("ZALNETORLabel2");
			img = Control(new TImage(this), "img"); edb = Spin("edb"); btnbChange = Button("btnbChange", btnWchangeClick);
			compressedb = Control(new TCheckBox(this), "compressedb"); descb = Control(new TEdit(this), "descb");
			Label4 = Label("Label4"); cmbb = Control(new TComboBox(this), "cmbb"); ZALNETORSimplePanel1 = Control(new TPanel(this), "ZALNETORSimplePanel1");
			// Generic page
			LMDGLabel1 = Label("LMDGLabel1"); indexg = Label("indexg"); LMDGLabel4 = Label("LMDGLabel4"); dimlabelg = Label("dimlabelg");
			LMDGLabel2 = Label("LMDGLabel2"); LMDGLabel5 = Label("LMDGLabel5"); btngChange = Button("btngChange", btnWchangeClick);
			compressedg = Control(new TCheckBox(this), "compressedg"); descg = Control(new TEdit(this), "descg"); edg = Spin("edg");
			clear = Button("clear", clearClick);
			// String list page
			Label5 = Label("Label5"); IndexS = Label("IndexS"); Label6 = Label("Label6"); Label8 = Label("Label8"); Label9 = Label("Label9");
			edS = Spin("edS"); descS = Control(new TEdit(this), "descS"); compressedS = Control(new TCheckBox(this), "compressedS");
			ZALNETORSimpleLabel4 = Label("ZALNETORSimpleLabel4"); l = Label("l");
			ToolBar1 = Control(new TToolBar(this), "ToolBar1");
			ToolButton1 = new TToolButton(this); ToolButton1.Parent = ToolBar1; ToolButton2 = new TToolButton(this); ToolButton2.Parent = ToolBar1;
			Editor = Control(new TMemo(this), "Editor"); Editor.OnChange = EditorChange;
			editmenu = new TPopupMenu(this);
			Cut1 = MenuItem("Cut1", OnEditClick, 0); Copy1 = MenuItem("Copy1", OnEditClick, 1); Paste1 = MenuItem("Paste1", OnEditClick, 2);
			Delete1 = MenuItem("Delete1", OnEditClick, 3); N1 = MenuItem("N1", null, -1); Selectall1 = MenuItem("Selectall1", OnEditClick, 4);
			mfile = new TPopupMenu(this);
			mnuOpen = MenuItem("mnuOpen", btnWchangeClick, 0); mnuSave = MenuItem("mnuSave", btnWchangeClick, 0);
			// Image list item page
			Label10 = Label("Label10"); lblWidth = Label("lblWidth"); Label11 = Label("Label11"); Label12 = Label("Label12"); Label13 = Label("Label13");
			Maske = Control(new TCheckBox(this), "Maske"); compress = Control(new TCheckBox(this), "compress");
			ed3 = Spin("ed3"); ed2 = Spin("ed2"); ed1 = Spin("ed1"); desc = Control(new TEdit(this), "desc");
			ZALNETORButton1 = Button("ZALNETORButton1", btnWchangeClick); cmb = Control(new TComboBox(this), "cmb"); Count = Label("Count");
			// Bitmap to image list page
			mk = Control(new TCheckBox(this), "mk"); rows = Control(new TComboBox(this), "rows");
			Label14 = Label("Label14"); lblsize = Label("lblsize");
			aviLoad = Button("aviLoad", btnWchangeClick); aviPlay = Button("aviPlay", btnWchangeClick);
			Ani = Control(new TAnimate(this), "Ani"); btnConvert = Button("btnConvert", btnConvertClick); lblframes = Label("lblframes");
			// The pixel format combos list the save formats in their order (the code reads item index = format).
			foreach (string format in System.Enum.GetNames(typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDSavePixelFormat))) { cmb.Items.Add(format); cmbb.Items.Add(format); }
			OnCreate = FormCreate;
			OnDestroy = FormDestroy;
			OnCreate(this);
		}
	}
}
