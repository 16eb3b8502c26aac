using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORGraph;

namespace ZALNETOR.Vcl.pZALNETORBitmapStyleEditorDlg
{
	// Written from its caller (pLMDCPGetCore's LMDCPGetBitmapStyle), since no version holds this unit:
	// the bitmap style editor dialog. The style is shown on the preview image test; the combo lists
	// the styles in their order (item index = style) and sets the preview's style; SetLabels shows
	// the preview's style in the combo. OK and Cancel close it with mrOk and mrCancel.
	public class Unit
	{
		private Unit() { }
	}

	public partial class TLMDBitmapStyleEditorDlg : TForm
	{
		public ZALNETOR.Vcl.LMDNImage.TLMDNImage test;
		public TComboBox cmb;
		public TButton btnOK;
		public TButton btnCancel;

		public TLMDBitmapStyleEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			Caption = "BitmapStyle-Editor";
			test = new ZALNETOR.Vcl.LMDNImage.TLMDNImage(this); test.Name = "test"; test.Parent = this;
			cmb = new TComboBox(this); cmb.Name = "cmb"; cmb.Parent = this; cmb.Style = TComboBoxStyle.csDropDownList;
			foreach (string style in System.Enum.GetNames(typeof(TLMDBitmapStyle))) cmb.Items.Add(style);
			cmb.OnChange = cmbChange;
			btnOK = new TButton(this); btnOK.Name = "btnOK"; btnOK.Parent = this; btnOK.ModalResult = (int)TModalResult.mrOk;
			btnCancel = new TButton(this); btnCancel.Name = "btnCancel"; btnCancel.Parent = this; btnCancel.ModalResult = (int)TModalResult.mrCancel;
		}

		public void cmbChange(object Sender)
		{
			if (cmb.ItemIndex >= 0) test.Style = (TLMDBitmapStyle)cmb.ItemIndex;
		}

		public void SetLabels()
		{
			cmb.ItemIndex = (int)test.Style;
		}
	}
}
