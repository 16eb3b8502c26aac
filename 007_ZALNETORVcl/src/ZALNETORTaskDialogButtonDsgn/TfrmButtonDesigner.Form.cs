using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses. The ID's up-down shows its value in
	// the ID edit, whose keys go to edtButtonIDKeyPress (IDs up to 32767); Button1 (OK) and Button2
	// (Cancel) close it with mrOk and mrCancel.
	public partial class TfrmButtonDesigner
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private void CreateFormControls()
		{
			GroupBox1 = Control(new TGroupBox(this), "GroupBox1", this);
			Label1 = Control(new TLabel(this), "Label1", GroupBox1);
			edtButtonCaption = Control(new TEdit(this), "edtButtonCaption", GroupBox1);
			lblNote = Control(new TLabel(this), "lblNote", GroupBox1);
			edtNote = Control(new TMemo(this), "edtNote", GroupBox1);
			Label2 = Control(new TLabel(this), "Label2", GroupBox1);
			edtButtonID = Control(new TEdit(this), "edtButtonID", GroupBox1); edtButtonID.OnKeyPress = edtButtonIDKeyPress;
			updId = Control(new TUpDown(this), "updId", GroupBox1); updId.Associate = edtButtonID; updId.Max = short.MaxValue;
			Button1 = Control(new TButton(this), "Button1", this); Button1.ModalResult = (int)TModalResult.mrOk;
			Button2 = Control(new TButton(this), "Button2", this); Button2.ModalResult = (int)TModalResult.mrCancel;
		}
	}
}
