using System;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORTransparentEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the
	// colour combo to cmbcChange, its button to dlglClick, the mode combo (the modes in the order of
	// TLMDTransparentMode, which its code casts the index to) to cmbChange; the string list strl holds
	// in its item 0 one line per mode, the mode's name, which SetLabels shows in lbl. OnCreate
	// (FormCreate) runs as after a load, OnActivate and OnClose as the form's; OK and Cancel (Button1)
	// close it with mrOk and mrCancel.
	public partial class TLMDTransparentEditorDlg
	{
		private T Control<T>(T Control, string Name) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = this;
			return Control;
		}

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1");
			ZALNETORFill1 = Control(new ZALNETOR.Vcl.ZALNETORFill.TLMDFill(this), "ZALNETORFill1");
			test = Control(new ZALNETOR.Vcl.LMDNImage.TLMDNImage(this), "test");
			ZALNETORDrawEdge1 = Control(new ZALNETOR.Vcl.ZALNETORDrawEdge.TLMDDrawEdge(this), "ZALNETORDrawEdge1");
			Label1 = Control(new TLabel(this), "Label1");
			cmb = Control(new TComboBox(this), "cmb");
			foreach (string s in Enum.GetNames(typeof(ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode))) cmb.Items.Add(s);
			cmb.OnChange = cmbChange;
			Label5 = Control(new TLabel(this), "Label5");
			cmbc = Control(new ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox(this), "cmbc"); cmbc.set_OnChange(cmbcChange);
			dlgl = Control(new ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton(this), "dlgl"); dlgl.OnClick = dlglClick;
			lbl = Control(new ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel(this), "lbl");
			strl = new ZALNETOR.Vcl.ZALNETORStringList.TLMDStringList(this);
			Borland.Vcl.Classes.TComponentHelper.SetName(strl, "strl");
			Borland.Vcl.Classes.TStrings lines = strl[strl.Add(null)].get_Items();
			foreach (string s in Enum.GetNames(typeof(ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode))) lines.Add(s);
			ok = Control(new TButton(this), "ok"); ok.ModalResult = (int)TModalResult.mrOk;
			Button1 = Control(new TButton(this), "Button1"); Button1.ModalResult = (int)TModalResult.mrCancel;

			OnActivate = FormActivate;
			OnClose = FormClose;
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
