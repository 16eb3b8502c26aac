using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORStringsEditorDlg
{
	// Written from its callers (pLMDCPGetCore's and pZALNETORPeCore's LMDCPGetStrings), since no version
	// holds this unit: the string list editor dialog. The lines are edited in StrList; OK and Cancel
	// close it with mrOk and mrCancel. The callers hide ZALNETORButton2 and move the tools panel left
	// into its place.
	public class Unit
	{
		private Unit() { }
	}

	public partial class TLMDFrmStringEditor : TForm
	{
		public TMemo StrList;
		public TButton ZALNETORButton2;
		public TPanel tools;
		public TButton btnOK;
		public TButton btnCancel;

		public TLMDFrmStringEditor(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			Caption = "String List Editor";
			StrList = new TMemo(this); StrList.Name = "StrList"; StrList.Parent = this;
			ZALNETORButton2 = new TButton(this); ZALNETORButton2.Name = "ZALNETORButton2"; ZALNETORButton2.Parent = this;
			tools = new TPanel(this); tools.Name = "tools"; tools.Parent = this;
			btnOK = new TButton(this); btnOK.Name = "btnOK"; btnOK.Parent = tools; btnOK.ModalResult = (int)TModalResult.mrOk;
			btnCancel = new TButton(this); btnCancel.Name = "btnCancel"; btnCancel.Parent = tools; btnCancel.ModalResult = (int)TModalResult.mrCancel;
		}
	}
}
