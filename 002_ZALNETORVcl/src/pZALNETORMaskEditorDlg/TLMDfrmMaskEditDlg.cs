using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORMaskEditorDlg
{
	// Written from its callers (pZALNETORPeCore's mask property editor), since no version holds this
	// unit: the input mask editor dialog. The mask is edited in MaskEdit; OK and Cancel close it with
	// mrOk and mrCancel.
	public class Unit
	{
		private Unit() { }
	}

	public partial class TLMDfrmMaskEditDlg : TForm
	{
		public TEdit MaskEdit;
		public TButton btnOK;
		public TButton btnCancel;

		public TLMDfrmMaskEditDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			Caption = "Input Mask Editor";
			MaskEdit = new TEdit(this); MaskEdit.Name = "MaskEdit"; MaskEdit.Parent = this;
			btnOK = new TButton(this); btnOK.Name = "btnOK"; btnOK.Parent = this; btnOK.ModalResult = (int)TModalResult.mrOk;
			btnCancel = new TButton(this); btnCancel.Name = "btnCancel"; btnCancel.Parent = this; btnCancel.ModalResult = (int)TModalResult.mrCancel;
		}
	}
}
