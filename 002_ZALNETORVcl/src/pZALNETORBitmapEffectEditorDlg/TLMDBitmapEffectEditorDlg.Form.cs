using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORBitmapEffectEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the
	// brightness and strength spin edits to edbiwChange, the effect list to clbClickCheck (its five
	// items in the order its code reads them: Buffered, FlipHorizontal, FlipVertical, GrayScale,
	// Invert), the strength edit a float edit (its code reads AsFloat), the fill button to
	// btnFillObjectClick, Reset to resetClick; OnCreate (FormCreate) runs
	// as after a load; OK and Cancel (Button1) close it with mrOk and mrCancel.
	public partial class TLMDBitmapEffectEditorDlg
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private TTabSheet Page(string Name) { TTabSheet p = Control(new TTabSheet(this), Name, nb); p.PageControl = nb; return p; }

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1", this);
			test = Control(new ZALNETOR.Vcl.ZALNETORPanelFill.TLMDPanelFill(this), "test", this);
			ZALNETORBitmapList1 = new ZALNETOR.Vcl.ZALNETORBitmapList.TLMDBitmapList(this);
			nb = Control(new TPageControl(this), "nb", this);
			TabSheet1 = Page("TabSheet1");
			TabSheet2 = Page("TabSheet2");
			nb.ActivePage = TabSheet1;

			// Effects and brightness.
			Label1 = Control(new TLabel(this), "Label1", TabSheet1);
			clb = Control(new ZALNETOR.Vcl.ZALNETORCheckListBox.TLMDCheckListBox(this), "clb", TabSheet1);
			foreach (string s in new[] { "Buffered", "FlipHorizontal", "FlipVertical", "GrayScale", "Invert" }) clb.Items.Add(s);
			clb.OnClickCheck += clbClickCheck;
			Label10 = Control(new TLabel(this), "Label10", TabSheet1);
			edBright = Control(new ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit(this), "edBright", TabSheet1); edBright.OnChange += edbiwChange;
			// Alpha blending: strength and the fill.
			Label2 = Control(new TLabel(this), "Label2", TabSheet2);
			edStrength = Control(new ZALNETOR.Vcl.ZALNETORExtSpinEdit.TLMDExtSpinEdit(this), "edStrength", TabSheet2);
			edStrength.EditType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat; edStrength.OnChange += edbiwChange;
			btnFillObject = Control(new TButton(this), "btnFillObject", TabSheet2); btnFillObject.OnClick = btnFillObjectClick;
			lbldesc = Control(new TLabel(this), "lbldesc", TabSheet2);

			ok = Control(new TButton(this), "ok", this); ok.ModalResult = (int)TModalResult.mrOk;
			Button1 = Control(new TButton(this), "Button1", this); Button1.ModalResult = (int)TModalResult.mrCancel;
			reset = Control(new TButton(this), "reset", this); reset.OnClick = resetClick;

			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
