using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORWideStringsEditDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses. OK and Cancel close the dialog with
	// mrOk and mrCancel; OnCreate (FormCreate, which puts the memo on pnlMain) runs once they stand,
	// and OnDestroy is FormDestroy.
	public partial class TLMDFrmWideStringsEditor
	{
		private void CreateFormControls()
		{
			pnlMain = new TPanel(this); pnlMain.Name = "pnlMain"; pnlMain.Parent = this;
			bvlMain = new TBevel(this); bvlMain.Name = "bvlMain"; bvlMain.Parent = this;
			lbLineCount = new TLabel(this); lbLineCount.Name = "lbLineCount"; lbLineCount.Parent = this;
			btnOk = new TButton(this); btnOk.Name = "btnOk"; btnOk.Parent = this; btnOk.ModalResult = (int)TModalResult.mrOk;
			btnCancel = new TButton(this); btnCancel.Name = "btnCancel"; btnCancel.Parent = this; btnCancel.ModalResult = (int)TModalResult.mrCancel;
			OnCreate = FormCreate;
			OnDestroy = FormDestroy;
			DoCreate();
		}
	}
}
