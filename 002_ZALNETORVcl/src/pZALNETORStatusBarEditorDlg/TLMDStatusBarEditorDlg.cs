using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORStatusBarEditorDlg
{
	// Written from its caller (the status bar's component editor), since no version holds it: the
	// dialog where the user picks one of the status bar presets in ListBox (item index = the preset
	// the editor builds, in its order); OK and Cancel close it with mrOk and mrCancel.
	public partial class TLMDStatusBarEditorDlg : TForm
	{
		public TListBox ListBox;
		public TButton btnOK;
		public TButton btnCancel;

		public TLMDStatusBarEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			Caption = "StatusBar-Editor";
			ListBox = new TListBox(this); ListBox.Name = "ListBox"; ListBox.Parent = this;
			// The presets, as the editor builds them for each item index.
			ListBox.Items.Add("Hint text, time, Num, Scroll, Caps");
			ListBox.Items.Add("Hint text, date and time, Num, Scroll, Caps");
			ListBox.Items.Add("Simple panel with hint text");
			ListBox.Items.Add("Num, Scroll, Caps");
			ListBox.Items.Add("Date and time");
			ListBox.Items.Add("System info");
			btnOK = new TButton(this); btnOK.Name = "btnOK"; btnOK.Parent = this; btnOK.ModalResult = (int)TModalResult.mrOk;
			btnCancel = new TButton(this); btnCancel.Name = "btnCancel"; btnCancel.Parent = this; btnCancel.ModalResult = (int)TModalResult.mrCancel;
		}
	}
}
