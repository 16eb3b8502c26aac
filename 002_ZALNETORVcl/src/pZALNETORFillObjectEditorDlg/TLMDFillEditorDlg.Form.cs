using System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORFillObjectEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the style
	// and tile combos to cmbChange (their items in the order of TLMDFillStyle and TLMDTileMode, which
	// the code casts their index to), the option boxes to ck1Click, the brush, bitmap and gradient
	// buttons to Button1Click, Reset to resetClick; OnCreate (FormCreate) runs as after a load,
	// OnActivate as the form's; OK and Cancel (Button1) close it with mrOk and mrCancel.
	public partial class TLMDFillEditorDlg
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private TTabSheet Page(string Name) { TTabSheet p = Control(new TTabSheet(this), Name, nb); p.PageControl = nb; return p; }
		private TComboBox Combo(string Name, TWinControl Parent, Type Items)
		{
			TComboBox c = Control(new TComboBox(this), Name, Parent);
			foreach (string s in Enum.GetNames(Items)) c.Items.Add(s);
			c.OnChange = cmbChange;
			return c;
		}
		private TCheckBox Option(string Name, TWinControl Parent) { TCheckBox c = Control(new TCheckBox(this), Name, Parent); c.OnClick = ck1Click; return c; }
		private TButton EditButton(string Name, TWinControl Parent) { TButton b = Control(new TButton(this), Name, Parent); b.OnClick = Button1Click; return b; }

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1", this);
			test = Control(new ZALNETOR.Vcl.ZALNETORFill.TLMDFill(this), "test", this);
			nb = Control(new TPageControl(this), "nb", this);
			TabSheet1 = Page("TabSheet1");
			TabSheet2 = Page("TabSheet2");
			TabSheet3 = Page("TabSheet3");
			TabSheet4 = Page("TabSheet4");
			nb.ActivePage = TabSheet1;

			// Style and tiling, with the options.
			Label1 = Control(new TLabel(this), "Label1", TabSheet1);
			Label2 = Control(new TLabel(this), "Label2", TabSheet1);
			Label4 = Control(new TLabel(this), "Label4", TabSheet1);
			cmbStyle = Combo("cmbStyle", TabSheet1, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle));
			cmbTile = Combo("cmbTile", TabSheet1, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDTileMode));
			ck1 = Option("ck1", TabSheet1);
			ck2 = Option("ck2", TabSheet1);
			ck3 = Option("ck3", TabSheet1);
			info = Control(new ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel(this), "info", TabSheet1);
			// Brush, bitmap and gradient, each with its preview.
			btest = Control(new ZALNETOR.Vcl.ZALNETORFill.TLMDFill(this), "btest", TabSheet2);
			btnbrush = EditButton("btnbrush", TabSheet2);
			iTest = Control(new ZALNETOR.Vcl.LMDNImage.TLMDNImage(this), "iTest", TabSheet3);
			btnBitmap = EditButton("btnBitmap", TabSheet3);
			gTest = Control(new ZALNETOR.Vcl.ZALNETORFill.TLMDFill(this), "gTest", TabSheet4);
			btnGradient = EditButton("btnGradient", TabSheet4);

			ok = Control(new TButton(this), "ok", this); ok.ModalResult = (int)TModalResult.mrOk;
			Button1 = Control(new TButton(this), "Button1", this); Button1.ModalResult = (int)TModalResult.mrCancel;
			reset = Control(new TButton(this), "reset", this); reset.OnClick = resetClick;

			OnActivate = FormActivate;
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
