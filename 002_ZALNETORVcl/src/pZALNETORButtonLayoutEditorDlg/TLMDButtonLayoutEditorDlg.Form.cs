using System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORSpinEdit;

namespace ZALNETOR.Vcl.pZALNETORButtonLayoutEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the five
	// spin edits to edchange, the three combos to cmbChange (their items in the order of the enums
	// the code casts their index to), the arrow colour combo to acmbChange, the arrow box to chkClick,
	// the colour buttons to btn, Reset to resetClick; OnCreate (FormCreate) runs as after a load,
	// OnActivate and OnClose as the form's; OK and Cancel close it with mrOk and mrCancel.
	public partial class TLMDButtonLayoutEditorDlg
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private TLabel Label(string Name, TWinControl Parent) { return Control(new TLabel(this), Name, Parent); }
		private ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel SimpleLabel(string Name, TWinControl Parent) { return Control(new ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel(this), Name, Parent); }
		private TLMDSpinEdit Spin(string Name, TWinControl Parent) { TLMDSpinEdit e = Control(new TLMDSpinEdit(this), Name, Parent); e.OnChange += edchange; return e; }
		private TComboBox Combo(string Name, TWinControl Parent, Type Items)
		{
			TComboBox c = Control(new TComboBox(this), Name, Parent);
			foreach (string s in Enum.GetNames(Items)) c.Items.Add(s);
			c.OnChange = cmbChange;
			return c;
		}
		private ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton ColorButton(string Name, TWinControl Parent)
		{
			ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton b = Control(new ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton(this), Name, Parent);
			b.OnClick = btn;
			return b;
		}
		private ZALNETOR.Vcl.ZALNETORButton.TLMDButton Button(string Name, TModalResult Result)
		{
			ZALNETOR.Vcl.ZALNETORButton.TLMDButton b = Control(new ZALNETOR.Vcl.ZALNETORButton.TLMDButton(this), Name, this);
			b.ModalResult = Result;
			return b;
		}

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1", this);
			test = Control(new ZALNETOR.Vcl.ZALNETORSpeedButton.TLMDSpeedButton(this), "test", this);
			nb = Control(new TPageControl(this), "nb", this);
			TabSheet1 = Control(new TTabSheet(this), "TabSheet1", nb); TabSheet1.PageControl = nb;
			TabSheet2 = Control(new TTabSheet(this), "TabSheet2", nb); TabSheet2.PageControl = nb;
			TabSheet3 = Control(new TTabSheet(this), "TabSheet3", nb); TabSheet3.PageControl = nb;
			nb.ActivePage = TabSheet1;

			// Page 1: layout (alignment, text to glyph, spacing).
			Label7 = Label("Label7", TabSheet1); Label8 = Label("Label8", TabSheet1); Label3 = Label("Label3", TabSheet1);
			ZALNETORSimpleLabel1 = SimpleLabel("ZALNETORSimpleLabel1", TabSheet1);
			ZALNETORSimpleLabel2 = SimpleLabel("ZALNETORSimpleLabel2", TabSheet1);
			ZALNETORSimpleLabel3 = SimpleLabel("ZALNETORSimpleLabel3", TabSheet1);
			cmb = Combo("cmb", TabSheet1, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment));
			cmb2 = Combo("cmb2", TabSheet1, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDTextArrange));
			spc = Spin("spc", TabSheet1);

			// Page 2: the arrow.
			Label4 = Label("Label4", TabSheet2); Label1 = Label("Label1", TabSheet2); Label9 = Label("Label9", TabSheet2); Label2 = Label("Label2", TabSheet2);
			ZALNETORSimpleLabel4 = SimpleLabel("ZALNETORSimpleLabel4", TabSheet2);
			chk = Control(new ZALNETOR.Vcl.ZALNETORCheckBox.TLMDCheckBox(this), "chk", TabSheet2); chk.OnClick += chkClick;
			acmb = Control(new ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox(this), "acmb", TabSheet2); acmb.set_OnChange(acmbChange);
			ZALNETORDockSpeedButton1 = ColorButton("ZALNETORDockSpeedButton1", TabSheet2);
			ZALNETORDockSpeedButton2 = ColorButton("ZALNETORDockSpeedButton2", TabSheet2);
			ari = Spin("ari", TabSheet2);
			ars = Spin("ars", TabSheet2);
			ap = Combo("ap", TabSheet2, typeof(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDArrowPosition));

			// Page 3: the caption's offsets.
			Label5 = Label("Label5", TabSheet3); Label6 = Label("Label6", TabSheet3);
			ZALNETORSimpleLabel5 = SimpleLabel("ZALNETORSimpleLabel5", TabSheet3);
			ZALNETORSimpleLabel6 = SimpleLabel("ZALNETORSimpleLabel6", TabSheet3);
			capX = Spin("capX", TabSheet3);
			capY = Spin("capY", TabSheet3);

			ok = Button("ok", TModalResult.mrOk);
			cancel = Button("cancel", TModalResult.mrCancel);
			reset = Button("reset", TModalResult.mrNone); reset.OnClick = resetClick;

			OnActivate = FormActivate;
			OnClose = FormClose;
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
