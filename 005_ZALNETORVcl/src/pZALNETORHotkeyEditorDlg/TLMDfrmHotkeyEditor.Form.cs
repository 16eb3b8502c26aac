using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its callers use. Button1 (OK) and Button2 (Cancel)
	// close the dialog with mrOk and mrCancel.
	public partial class TLMDfrmHotkeyEditor
	{
		private void CreateFormControls()
		{
			ZALNETORGroupBox1 = new TGroupBox(this); ZALNETORGroupBox1.Name = "ZALNETORGroupBox1"; ZALNETORGroupBox1.Parent = this;
			ZALNETORSimpleLabel1 = new TLabel(this); ZALNETORSimpleLabel1.Name = "ZALNETORSimpleLabel1"; ZALNETORSimpleLabel1.Parent = ZALNETORGroupBox1;
			edHotkey = new THotKey(this); edHotkey.Name = "edHotkey"; edHotkey.Parent = ZALNETORGroupBox1;
			Button1 = new TButton(this); Button1.Name = "Button1"; Button1.Parent = this; Button1.ModalResult = (int)TModalResult.mrOk;
			Button2 = new TButton(this); Button2.Name = "Button2"; Button2.Parent = this; Button2.ModalResult = (int)TModalResult.mrCancel;
		}
	}
}
