using Borland.Vcl.Controls;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORShSpinEdit;

namespace ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses. ZALNETORButton1 fills in today's date
	// and ZALNETORButton2 the time now; Button1 (OK) and Button2 (Cancel) close the dialog with mrOk
	// and mrCancel. The spin edits take the ranges of their fields.
	public partial class TLMDFrmDateTimeEditor
	{
		private void CreateFormControls()
		{
			ZALNETORGroupBox1 = new TGroupBox(this); ZALNETORGroupBox1.Name = "ZALNETORGroupBox1"; ZALNETORGroupBox1.Parent = this;
			ZALNETORSimpleLabel1 = new TLabel(this); ZALNETORSimpleLabel1.Name = "ZALNETORSimpleLabel1"; ZALNETORSimpleLabel1.Parent = ZALNETORGroupBox1;
			ZALNETORSimpleLabel2 = new TLabel(this); ZALNETORSimpleLabel2.Name = "ZALNETORSimpleLabel2"; ZALNETORSimpleLabel2.Parent = ZALNETORGroupBox1;
			ZALNETORSimpleLabel3 = new TLabel(this); ZALNETORSimpleLabel3.Name = "ZALNETORSimpleLabel3"; ZALNETORSimpleLabel3.Parent = ZALNETORGroupBox1;
			DayEdit = new TLMDShSpinEdit(this); DayEdit.Name = "DayEdit"; DayEdit.Parent = ZALNETORGroupBox1; DayEdit.MaxValue = 31; DayEdit.MinValue = 1;
			MonthEdit = new TLMDShSpinEdit(this); MonthEdit.Name = "MonthEdit"; MonthEdit.Parent = ZALNETORGroupBox1; MonthEdit.MaxValue = 12; MonthEdit.MinValue = 1;
			YearEdit = new TLMDShSpinEdit(this); YearEdit.Name = "YearEdit"; YearEdit.Parent = ZALNETORGroupBox1; YearEdit.MaxValue = 9999; YearEdit.MinValue = 1;
			ZALNETORButton1 = new TButton(this); ZALNETORButton1.Name = "ZALNETORButton1"; ZALNETORButton1.Parent = ZALNETORGroupBox1; ZALNETORButton1.OnClick = ZALNETORButton1Click;
			ZALNETORGroupBox2 = new TGroupBox(this); ZALNETORGroupBox2.Name = "ZALNETORGroupBox2"; ZALNETORGroupBox2.Parent = this;
			ZALNETORSimpleLabel4 = new TLabel(this); ZALNETORSimpleLabel4.Name = "ZALNETORSimpleLabel4"; ZALNETORSimpleLabel4.Parent = ZALNETORGroupBox2;
			ZALNETORSimpleLabel5 = new TLabel(this); ZALNETORSimpleLabel5.Name = "ZALNETORSimpleLabel5"; ZALNETORSimpleLabel5.Parent = ZALNETORGroupBox2;
			ZALNETORSimpleLabel6 = new TLabel(this); ZALNETORSimpleLabel6.Name = "ZALNETORSimpleLabel6"; ZALNETORSimpleLabel6.Parent = ZALNETORGroupBox2;
			HourEdit = new TLMDShSpinEdit(this); HourEdit.Name = "HourEdit"; HourEdit.Parent = ZALNETORGroupBox2; HourEdit.MaxValue = 23; HourEdit.MinValue = 0;
			MinuteEdit = new TLMDShSpinEdit(this); MinuteEdit.Name = "MinuteEdit"; MinuteEdit.Parent = ZALNETORGroupBox2; MinuteEdit.MaxValue = 59; MinuteEdit.MinValue = 0;
			SecondEdit = new TLMDShSpinEdit(this); SecondEdit.Name = "SecondEdit"; SecondEdit.Parent = ZALNETORGroupBox2; SecondEdit.MaxValue = 59; SecondEdit.MinValue = 0;
			ZALNETORButton2 = new TButton(this); ZALNETORButton2.Name = "ZALNETORButton2"; ZALNETORButton2.Parent = ZALNETORGroupBox2; ZALNETORButton2.OnClick = ZALNETORButton2Click;
			Button1 = new TButton(this); Button1.Name = "Button1"; Button1.Parent = this; Button1.ModalResult = (int)TModalResult.mrOk;
			Button2 = new TButton(this); Button2.Name = "Button2"; Button2.Parent = this; Button2.ModalResult = (int)TModalResult.mrCancel;
		}
	}
}
