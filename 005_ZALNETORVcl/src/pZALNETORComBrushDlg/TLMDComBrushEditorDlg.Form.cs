using Borland.Vcl.Buttons;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORComBrushDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles; the form's
	// OnCreate (FormCreate) then runs as after a load. OK and Cancel close it with mrOk and mrCancel.
	public partial class TLMDComBrushEditorDlg
	{
		private void CreateFormControls()
		{
			Bevel1 = new TBevel(this); Bevel1.Name = "Bevel1"; Bevel1.Parent = this;
			Label5 = new TLabel(this); Label5.Name = "Label5"; Label5.Parent = this;
			Label1 = new TLabel(this); Label1.Name = "Label1"; Label1.Parent = this;
			cmb = new TComboBox(this); cmb.Name = "cmb"; cmb.Parent = this; cmb.Style = TComboBoxStyle.csDropDownList; cmb.OnChange = cmbChange;
			ZALNETORDrawEdge1 = new TBevel(this); ZALNETORDrawEdge1.Name = "ZALNETORDrawEdge1"; ZALNETORDrawEdge1.Parent = this;
			test = new TShape(this); test.Name = "test"; test.Parent = this;
			btnOK = new TButton(this); btnOK.Name = "btnOK"; btnOK.Parent = this; btnOK.ModalResult = (int)TModalResult.mrOk;
			btnCancel = new TButton(this); btnCancel.Name = "btnCancel"; btnCancel.Parent = this; btnCancel.ModalResult = (int)TModalResult.mrCancel;
			cmbc = new pZALNETORColorBox.TLMDColorBox(this); cmbc.Name = "cmbc"; cmbc.Parent = this; cmbc.OnChange = cmbcChange;
			btnColor = new TSpeedButton(this); btnColor.Name = "btnColor"; btnColor.Parent = this; btnColor.OnClick = btnColorClick;
			dlgColor = new TColorDialog(this); dlgColor.Name = "dlgColor";
			OnCreate = FormCreate;
			OnClose = FormClose;
			OnActivate = FormActivate;
			OnCreate(this);
		}
	}
}
