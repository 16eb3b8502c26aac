using Borland.Vcl.Controls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses. The format edit and the sample combo
	// run their change handlers; OK (Button1) and Cancel (Button2) close it with mrOk and mrCancel.
	public partial class TLMDFrmDateTimePropertyEditor
	{
		private void CreateFormControls()
		{
			ZALNETORListBox1 = new ZALNETOR.Vcl.ZALNETORListBox.TLMDListBox(this); ZALNETORListBox1.Name = "ZALNETORListBox1"; ZALNETORListBox1.Parent = this;
			GroupBox1 = new TGroupBox(this); GroupBox1.Name = "GroupBox1"; GroupBox1.Parent = this;
			ZALNETORSimpleLabel1 = new ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel(this); ZALNETORSimpleLabel1.Name = "ZALNETORSimpleLabel1"; ZALNETORSimpleLabel1.Parent = GroupBox1;
			Edit1 = new TEdit(this); Edit1.Name = "Edit1"; Edit1.Parent = GroupBox1; Edit1.OnChange = Edit1Change;
			ZALNETORSimpleLabel2 = new ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel(this); ZALNETORSimpleLabel2.Name = "ZALNETORSimpleLabel2"; ZALNETORSimpleLabel2.Parent = GroupBox1;
			ComboBox1 = new TComboBox(this); ComboBox1.Name = "ComboBox1"; ComboBox1.Parent = GroupBox1; ComboBox1.OnChange = ComboBox1Change;
			ComboBox1.Items.Add("Custom"); ComboBox1.Items.Add("21.11.98"); ComboBox1.Items.Add("11/21/98"); ComboBox1.Items.Add("23:20"); ComboBox1.Items.Add("23:20:12");
			ComboBox1.Items.Add("31.10.1998"); ComboBox1.Items.Add("Thursday, 14.05.1998"); ComboBox1.Items.Add("Thursday, 14.05.1998 15:01");
			ZALNETORInformationLabel1 = new ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel(this); ZALNETORInformationLabel1.Name = "ZALNETORInformationLabel1"; ZALNETORInformationLabel1.Parent = GroupBox1;
			Button1 = new TButton(this); Button1.Name = "Button1"; Button1.Parent = this; Button1.ModalResult = (int)TModalResult.mrOk;
			Button2 = new TButton(this); Button2.Name = "Button2"; Button2.Parent = this; Button2.ModalResult = (int)TModalResult.mrCancel;
		}
	}
}
