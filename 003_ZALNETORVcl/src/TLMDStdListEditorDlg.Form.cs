using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.LMDFMDrop;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using ZALNETOR.Vcl.ZALNETORIniCtrl;

namespace ZALNETOR.Vcl.pZALNETORStdListEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the
	// list's buttons and menu items go to PopupClick, the file buttons and items to fileactionClick.
	// The play controls and the image-strip items start hidden (SetType shows them for their list
	// type). OK and Cancel close it with mrOk and mrCancel.
	public partial class TLMDStdListEditorDlg
	{
		/// <summary>
		/// Sets the component name the dialog's code uses and returns the same object, so a field
		/// can be assigned and named in one expression.
		/// </summary>
		private T Named<T>(T Component, string Name) where T : System.ComponentModel.Component
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Component, Name);
			return Component;
		}

		/// <summary>
		/// Separators and submenu headings pass a null OnClick. Visible defaults to true; only the
		/// play and image-strip items pass false.
		/// </summary>
		private TMenuItem MenuItem(string Name, Borland.Vcl.Classes.TNotifyEvent OnClick, bool Visible = true)
		{
			TMenuItem item = Named(new TMenuItem(this), Name);
			item.OnClick = OnClick;
			item.Visible = Visible;
			return item;
		}

		/// <summary>
		/// Parents the button to ToolBar1, so ToolBar1 must be created before the first call. Every
		/// button gets the same 23 by 22 size.
		/// </summary>
		private TToolButton ToolButton(string Name, Borland.Vcl.Classes.TNotifyEvent OnClick, bool Visible = true)
		{
			TToolButton button = Named(new TToolButton(this), Name);
			button.Parent = ToolBar1;
			button.Width = 23;
			button.Height = 22;
			button.OnClick = OnClick;
			button.Visible = Visible;
			return button;
		}

		private void CreateFormControls()
		{
			// ini is created before the components whose IniLink points to it.
			FileDialog = Named(new TOpenDialog(this), "FileDialog");
			SaveDialog = Named(new TSaveDialog(this), "SaveDialog");
			ini = Named(new TLMDIniCtrl(this), "ini");
			fp = Named(new TLMDFormPersistent(this), "fp");
			fp.IniLink = ini;
			mru = Named(new TLMDBaseMRUList(this), "mru");
			mru.IniLink = ini;
			mru.OnClick += mruClick;
			fm = Named(new TLMDFMDrop(this), "fm");
			fm.OnFMDragDrop += fmFMDragDrop;
			pop = Named(new TPopupMenu(this), "pop");
			MainMenu1 = Named(new TMainMenu(this), "MainMenu1");
			Add1 = MenuItem("Add1", PopupClick); Remove1 = MenuItem("Remove1", PopupClick); Clear1 = MenuItem("Clear1", PopupClick);
			N1 = MenuItem("N1", null); Up1 = MenuItem("Up1", PopupClick); Down1 = MenuItem("Down1", PopupClick); N2 = MenuItem("N2", null);
			prop = MenuItem("prop", PopupClick);
			Edit1 = MenuItem("Edit1", null); mnuCut = MenuItem("mnuCut", PopupClick); mnuCopy = MenuItem("mnuCopy", PopupClick);
			mnuPaste = MenuItem("mnuPaste", PopupClick); mnuDelete = MenuItem("mnuDelete", PopupClick); N4 = MenuItem("N4", null);
			cline = MenuItem("cline", null); Up2 = MenuItem("Up2", PopupClick); down2 = MenuItem("down2", PopupClick); N5 = MenuItem("N5", null);
			mnuSelectAll = MenuItem("mnuSelectAll", PopupClick); ClearAll1 = MenuItem("ClearAll1", PopupClick); N6 = MenuItem("N6", null);
			Properties1 = MenuItem("Properties1", PopupClick);
			Tools1 = MenuItem("Tools1", null); comp = MenuItem("comp", null); checkall = MenuItem("checkall", PopupClick);
			UnCheckAll = MenuItem("UnCheckAll", PopupClick); mnuMulti = MenuItem("mnuMulti", PopupClick); N7 = MenuItem("N7", null);
			Play1 = MenuItem("Play1", PopupClick, false); N8 = MenuItem("N8", null, false);
			mnuLoad = MenuItem("mnuLoad", fileactionClick); mnuSave = MenuItem("mnuSave", fileactionClick);
			mnuAddFromFile = MenuItem("mnuAddFromFile", fileactionClick, false); saveasbmp = MenuItem("saveasbmp", fileactionClick, false);
			bmp2iml = MenuItem("bmp2iml", fileactionClick, false); avi2iml = MenuItem("avi2iml", fileactionClick, false);
			quit1 = MenuItem("quit1", fileactionClick); quit2 = MenuItem("quit2", fileactionClick);
			// The cool bar goes on the form before ToolBar1 is parented to it, and ToolBar1 must
			// exist before any ToolButton call.
			CoolBar1 = Named(new TCoolBar(this), "CoolBar1"); CoolBar1.Parent = this;
			ToolBar1 = Named(new TToolBar(this), "ToolBar1"); ToolBar1.Parent = CoolBar1;
			btnLoad = ToolButton("btnLoad", fileactionClick); btnSave = ToolButton("btnSave", fileactionClick); ToolButton3 = ToolButton("ToolButton3", null);
			btnCut = ToolButton("btnCut", PopupClick); btnCopy = ToolButton("btnCopy", PopupClick); btnPaste = ToolButton("btnPaste", PopupClick);
			ToolButton7 = ToolButton("ToolButton7", null); btnMultiSelect = ToolButton("btnMultiSelect", PopupClick);
			addfast = ToolButton("addfast", PopupClick); remove = ToolButton("remove", PopupClick); up = ToolButton("up", PopupClick);
			down = ToolButton("down", PopupClick); add = ToolButton("add", PopupClick); clear = ToolButton("clear", PopupClick);
			ToolButton1 = ToolButton("ToolButton1", null); btnProp = ToolButton("btnProp", PopupClick); ToolButton4 = ToolButton("ToolButton4", null);
			playdiv = ToolButton("playdiv", null, false); play = ToolButton("play", PopupClick, false);
			pnlMain = Named(new TPanel(this), "pnlMain"); pnlMain.Parent = this;
			header = Named(new THeaderControl(this), "header"); header.Parent = pnlMain;
			lb = Named(new TListBox(this), "lb"); lb.Parent = pnlMain;
			// With lbOwnerDrawFixed the list box paints no item itself; every item is drawn by
			// lbDrawItem.
			lb.Style = TListBoxStyle.lbOwnerDrawFixed; lb.OnClick = lbClick; lb.OnDblClick = lbDblClick; lb.OnDrawItem = lbDrawItem;
			Panel1 = Named(new TPanel(this), "Panel1"); Panel1.Parent = this;
			// A button with a ModalResult closes the modal form with that result, without a click
			// handler.
			btnOk = Named(new TButton(this), "btnOk"); btnOk.Parent = Panel1; btnOk.ModalResult = (int)TModalResult.mrOk;
			btnCancel = Named(new TButton(this), "btnCancel"); btnCancel.Parent = Panel1; btnCancel.ModalResult = (int)TModalResult.mrCancel;
			// Form events are assigned only after every control exists.
			OnClose = FormClose;
			OnDestroy = FormDestroy;
			OnResize = FormResize;
		}
	}
}
