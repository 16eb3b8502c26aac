using Borland.Vcl.Buttons;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pLMDHTMLEditDlg
{
	// The sources hold no form file for this dialog: its components are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the memo
	// htmledit to HTMLEditChange, the preview panel Panel2 (SetViewControlClass puts the view there),
	// OnShow to FormShow; the actions and menu items run MainAction with the Tag of the command their
	// name gives (MainAction's cases); OK (ZALNETORButton1) and btnCancel close it with mrOk and mrCancel.
	public partial class TfrmZALNETORMiniHTMLEditor
	{
		/// <summary>
		/// Names the control and parents it. The parent must already exist, which fixes the
		/// creation order in CreateFormControls.
		/// </summary>
		private T Control<T>(T Control, string Name, Borland.Vcl.Controls.TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		/// <summary>
		/// Every action joins MainAct, so MainAct must be created first. All actions share
		/// MainAction, which tells them apart by Tag.
		/// </summary>
		private T Action<T>(T Action, string Name, int Tag) where T : Borland.Vcl.ActnList.TAction
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Action, Name);
			Borland.Vcl.Classes.TComponentHelper.SetTag(Action, Tag);
			Action.ActionList = MainAct;
			Action.OnExecute = MainAction;
			return Action;
		}

		/// <summary>
		/// Tag 0 marks a heading or separator. Such an item gets no OnClick, so no menu item calls
		/// MainAction with Tag 0.
		/// </summary>
		private TMenuItem Item(TMenuItem Parent, string Name, int Tag)
		{
			TMenuItem m = new TMenuItem(this);
			Borland.Vcl.Classes.TComponentHelper.SetName(m, Name);
			Borland.Vcl.Classes.TComponentHelper.SetTag(m, Tag);
			if (Tag != 0) m.OnClick = MainAction;
			if (Parent != null) Parent.Add(m);
			return m;
		}

		/// <summary>
		/// Speed buttons sit on ZALNETORSimplePanel2, which must exist before the first call. A
		/// button with Tag 0 gets no click handler.
		/// </summary>
		private TSpeedButton Speed(string Name, int Tag)
		{
			TSpeedButton b = Control(new TSpeedButton(this), Name, ZALNETORSimplePanel2);
			Borland.Vcl.Classes.TComponentHelper.SetTag(b, Tag);
			if (Tag != 0) b.OnClick = MainAction;
			return b;
		}

		private void CreateFormControls()
		{
			colordlg = new Borland.Vcl.Dialogs.TColorDialog(this);
			ImageList1 = new TImageList(this);
			MainAct = new Borland.Vcl.ActnList.TActionList(this);
			// An action, its menu item and its speed button share one Tag, so all three reach the
			// same MainAction case. For example, EditCut1, CutItem and btnCut all use 110.
			EditUndo1 = Action(new Borland.Vcl.StdActns.TEditUndo(this), "EditUndo1", 105);
			EditCut1 = Action(new Borland.Vcl.StdActns.TEditCut(this), "EditCut1", 110);
			EditCopy1 = Action(new Borland.Vcl.StdActns.TEditCopy(this), "EditCopy1", 115);
			EditPaste1 = Action(new Borland.Vcl.StdActns.TEditPaste(this), "EditPaste1", 120);
			EditDelete1 = Action(new Borland.Vcl.StdActns.TEditDelete(this), "EditDelete1", 125);
			EditSelectAll1 = Action(new Borland.Vcl.StdActns.TEditSelectAll(this), "EditSelectAll1", 130);
			BoldTag = Action(new Borland.Vcl.ActnList.TAction(this), "BoldTag", 280);
			ItalicTag = Action(new Borland.Vcl.ActnList.TAction(this), "ItalicTag", 285);
			UnderlineTag = Action(new Borland.Vcl.ActnList.TAction(this), "UnderlineTag", 290);
			ParaTag = Action(new Borland.Vcl.ActnList.TAction(this), "ParaTag", 215);
			BRTag = Action(new Borland.Vcl.ActnList.TAction(this), "BRTag", 210);

			MainMenu1 = new TMainMenu(this);
			File1 = Item(null, "File1", 0); FileExitItem = Item(File1, "FileExitItem", 20);
			Edit1 = Item(null, "Edit1", 0);
			Undo1 = Item(Edit1, "Undo1", 105); N3 = Item(Edit1, "N3", 0);
			CutItem = Item(Edit1, "CutItem", 110); CopyItem = Item(Edit1, "CopyItem", 115); PasteItem = Item(Edit1, "PasteItem", 120);
			Delete1 = Item(Edit1, "Delete1", 125); N2 = Item(Edit1, "N2", 0); SelectAll1 = Item(Edit1, "SelectAll1", 130);
			Insert1 = Item(null, "Insert1", 0);
			BoldTag1 = Item(Insert1, "BoldTag1", 280); ItalicTag1 = Item(Insert1, "ItalicTag1", 285);
			UnderlineTag1 = Item(Insert1, "UnderlineTag1", 290); Strikr1 = Item(Insert1, "Strikr1", 295); N4 = Item(Insert1, "N4", 0);
			Font1 = Item(Insert1, "Font1", 200); FontColor1 = Item(Insert1, "FontColor1", 505);
			ParaTag1 = Item(Insert1, "ParaTag1", 215); LineBreak1 = Item(Insert1, "LineBreak1", 210);

			// Panel1 is created before every control parented to it, and Panel3 before Panel2.
			Panel1 = Control(new TPanel(this), "Panel1", this);
			ZALNETORSimplePanel2 = Control(new TPanel(this), "ZALNETORSimplePanel2", Panel1);
			btnCut = Speed("btnCut", 110); btnCopy = Speed("btnCopy", 115); btnPaste = Speed("btnPaste", 120);
			ZALNETORSpeedButton1 = Speed("ZALNETORSpeedButton1", 0); SpeedButton1 = Speed("SpeedButton1", 0);
			htmledit = Control(new TMemo(this), "htmledit", Panel1);
			htmledit.OnChange = HTMLEditChange;
			Splitter1 = Control(new TSplitter(this), "Splitter1", Panel1);
			Panel3 = Control(new TPanel(this), "Panel3", Panel1);
			Panel2 = Control(new TPanel(this), "Panel2", Panel3);
			ZALNETORSimplePanel1 = Control(new TPanel(this), "ZALNETORSimplePanel1", this);
			ZALNETORButton1 = Control(new TButton(this), "ZALNETORButton1", ZALNETORSimplePanel1); ZALNETORButton1.ModalResult = (int)TModalResult.mrOk;
			btnCancel = Control(new TButton(this), "btnCancel", ZALNETORSimplePanel1); btnCancel.ModalResult = (int)TModalResult.mrCancel;

			OnShow = FormShow;
		}
	}
}
