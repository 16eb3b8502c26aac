using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg
{
	// The sources hold no form file for this dialog: its components are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the list
	// of image lists ll to llClick, the item combo cmb to cmbChange, the image rows lv (owner-drawn,
	// lbDrawItem) with its header Header and lbDblClick, Button2 (no list) to Button2Click; OnCreate
	// (FormCreate) runs as after a load, OnDestroy and OnActivate as the form's; btnOk and btnCancel
	// close it with mrOk and mrCancel.
	public partial class TLMDCustImgListSelectDlg
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private void CreateFormControls()
		{
			ImageList1 = new TImageList(this);
			ll = Control(new TListView(this), "ll", this);
			ll.OnClick = llClick;
			ZALNETORSimplePanel2 = Control(new TPanel(this), "ZALNETORSimplePanel2", this);
			Label1 = Control(new TLabel(this), "Label1", ZALNETORSimplePanel2);
			cmb = Control(new TComboBox(this), "cmb", ZALNETORSimplePanel2);
			cmb.OnChange = cmbChange;
			Header = Control(new THeaderControl(this), "Header", this);
			lv = Control(new TListBox(this), "lv", this);
			lv.OnDrawItem = lbDrawItem;
			lv.OnDblClick = lbDblClick;
			ZALNETORSimplePanel1 = Control(new TPanel(this), "ZALNETORSimplePanel1", this);
			btnOk = Control(new TButton(this), "btnOk", ZALNETORSimplePanel1); btnOk.ModalResult = (int)TModalResult.mrOk;
			btnCancel = Control(new TButton(this), "btnCancel", ZALNETORSimplePanel1); btnCancel.ModalResult = (int)TModalResult.mrCancel;
			Button2 = Control(new TButton(this), "Button2", ZALNETORSimplePanel1);
			Button2.OnClick = Button2Click;

			OnActivate = FormActivate;
			OnDestroy = FormDestroy;
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
