using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pLMDCPGetBase
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its callers use. The editors show the long-hint
	// field (lh) only for hints; OK and Cancel close the dialog with mrOk and mrCancel.
	public partial class TLMDStrEditorDlg
	{
		private void CreateFormControls()
		{
			sh = new TLabel(this); sh.Name = "sh"; sh.Parent = this;
			str = new TMemo(this); str.Name = "str"; str.Parent = this;
			Label2 = new TLabel(this); Label2.Name = "Label2"; Label2.Parent = this;
			Bevel1 = new TBevel(this); Bevel1.Name = "Bevel1"; Bevel1.Parent = this;
			lbh = new TLabel(this); lbh.Name = "lbh"; lbh.Parent = this; lbh.Visible = false;
			lh = new TEdit(this); lh.Name = "lh"; lh.Parent = this; lh.Visible = false;
			ok = new TButton(this); ok.Name = "ok"; ok.Parent = this; ok.ModalResult = (int)TModalResult.mrOk;
			cancel = new TButton(this); cancel.Name = "cancel"; cancel.Parent = this; cancel.ModalResult = (int)TModalResult.mrCancel;
			beditor = new TButton(this); beditor.Name = "beditor"; beditor.Parent = this;
		}
	}
}
