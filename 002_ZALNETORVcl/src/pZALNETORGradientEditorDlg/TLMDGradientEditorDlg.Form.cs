using System;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
using ZALNETOR.Vcl.ZALNETORSpeedButton;

namespace ZALNETOR.Vcl.pZALNETORGradientEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the colour
	// count spin edit to edchange, the two colour combos to cmbc, their buttons to btn, the direction
	// combo to directChange (its items in the order of TLMDGradientStyle, which the code casts its
	// index to), the palette box to chkClick, Ext/Std to ext_stdClick, the colour list and its add and
	// delete buttons to clbClick, addBtnClick and delBtnClick, Reset to resetClick; OnCreate
	// (FormCreate) runs as after a load, OnActivate and OnClose as the form's; OK and Cancel close it
	// with mrOk and mrCancel.
	public partial class TLMDGradientEditorDlg
	{
		private T Control<T>(T Control, string Name) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = this;
			return Control;
		}

		private TLMDColorComboBox ColorCombo(string Name) { TLMDColorComboBox c = Control(new TLMDColorComboBox(this), Name); c.set_OnChange(cmbc); return c; }
		private TLMDDockSpeedButton ColorButton(string Name) { TLMDDockSpeedButton b = Control(new TLMDDockSpeedButton(this), Name); b.OnClick = btn; return b; }
		private TLMDSpeedButton SpeedButton(string Name, Borland.Vcl.Classes.TNotifyEvent OnClick) { TLMDSpeedButton b = Control(new TLMDSpeedButton(this), Name); b.OnClick = OnClick; return b; }

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1");
			Bevel2 = Control(new TBevel(this), "Bevel2");
			ZALNETORDrawEdge1 = Control(new ZALNETOR.Vcl.ZALNETORDrawEdge.TLMDDrawEdge(this), "ZALNETORDrawEdge1");
			test = Control(new ZALNETOR.Vcl.ZALNETORFill.TLMDFill(this), "test");
			Label1 = Control(new TLabel(this), "Label1");
			Label3 = Control(new TLabel(this), "Label3");
			Label4 = Control(new TLabel(this), "Label4");
			Label5 = Control(new TLabel(this), "Label5");
			edbiw = Control(new ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit(this), "edbiw"); edbiw.OnChange += edchange;
			cmbb = ColorCombo("cmbb");
			cmbL = ColorCombo("cmbL");
			bt1 = ColorButton("bt1");
			bt2 = ColorButton("bt2");
			direct = Control(new TComboBox(this), "direct");
			foreach (string s in Enum.GetNames(typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDGradientStyle))) direct.Items.Add(s);
			direct.OnChange = directChange;
			chk = Control(new TCheckBox(this), "chk"); chk.OnClick = chkClick;
			ext_std = SpeedButton("ext_std", ext_stdClick); ext_std.Caption = "Ext >>";
			clb = Control(new ZALNETOR.Vcl.ZALNETORColorListBox.TLMDColorListBox(this), "clb"); clb.OnClick += clbClick;
			addBtn = SpeedButton("addBtn", addBtnClick);
			delBtn = SpeedButton("delBtn", delBtnClick);
			cd = new TColorDialog(this);
			ok = Control(new TButton(this), "ok"); ok.ModalResult = (int)TModalResult.mrOk;
			cancel = Control(new TButton(this), "cancel"); cancel.ModalResult = (int)TModalResult.mrCancel;
			reset = Control(new TButton(this), "reset"); reset.OnClick = resetClick;

			OnActivate = FormActivate;
			OnClose = FormClose;
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
