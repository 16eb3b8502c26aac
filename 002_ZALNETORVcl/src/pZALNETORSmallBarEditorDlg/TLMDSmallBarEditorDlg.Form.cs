using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORSpinEdit;

namespace ZALNETOR.Vcl.pZALNETORSmallBarEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the three
	// spin edits to spincChange, the bar colour combo to cmbbChange, its button to dlgbClick, the
	// auto-size box to chkClick, Reset to resetClick; OnCreate (FormCreate) runs as after a load,
	// OnActivate and OnClose as the form's; OK and Cancel (Button1) close it with mrOk and mrCancel.
	public partial class TLMDSmallBarEditorDlg
	{
		private T Control<T>(T Control, string Name) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = this;
			return Control;
		}

		private TLMDSpinEdit Spin(string Name) { TLMDSpinEdit e = Control(new TLMDSpinEdit(this), Name); e.OnChange += spincChange; return e; }

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1");
			test = Control(new ZALNETOR.Vcl.ZALNETORProgress.TLMDProgress(this), "test");
			Label1 = Control(new TLabel(this), "Label1");
			Label2 = Control(new TLabel(this), "Label2");
			Label3 = Control(new TLabel(this), "Label3");
			Label4 = Control(new TLabel(this), "Label4");
			cmbb = Control(new ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox(this), "cmbb"); cmbb.set_OnChange(cmbbChange);
			dlgb = Control(new ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton(this), "dlgb"); dlgb.OnClick = dlgbClick;
			spinc = Spin("spinc");
			spinh = Spin("spinh");
			spinv = Spin("spinv");
			chk = Control(new TCheckBox(this), "chk"); chk.OnClick = chkClick;
			ok = Control(new TButton(this), "ok"); ok.ModalResult = (int)TModalResult.mrOk;
			Button1 = Control(new TButton(this), "Button1"); Button1.ModalResult = (int)TModalResult.mrCancel;
			reset = Control(new TButton(this), "reset"); reset.OnClick = resetClick;

			OnActivate = FormActivate;
			OnClose = FormClose;
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
