using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORListBox;

namespace ZALNETOR.Vcl.pLMDCECore
{
	// The sources hold no form file for this dialog: its components are created here, where the form
	// would be loaded, under the names and types its code uses: the list box lb (in ScrollBox1) whose
	// header the user resizes, its OnHeaderSized to sized (which lists each section and its width in
	// lb1), the form styler fs; OK and cancel close it with mrOk and mrCancel.
	internal partial class TLMDSectionEditorDlg
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private void CreateFormControls()
		{
			ScrollBox1 = Control(new TScrollBox(this), "ScrollBox1", this);
			lb = Control(new TLMDListBox(this), "lb", ScrollBox1);
			lb.OnHeaderSized += sized;
			lb1 = Control(new TLMDListBox(this), "lb1", this);
			Bevel1 = Control(new TBevel(this), "Bevel1", this);
			ok = Control(new TButton(this), "ok", this); ok.ModalResult = (int)TModalResult.mrOk;
			cancel = Control(new TButton(this), "cancel", this); cancel.ModalResult = (int)TModalResult.mrCancel;
			fs = new TLMDFormStyler(this);
			Borland.Vcl.Classes.TComponentHelper.SetName(fs, "fs");
		}
	}
}
