using System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORSpinEdit;

namespace ZALNETOR.Vcl.pZALNETORFontFXEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles: the style
	// combo to cmbChange (its items in the order of TLMDThreeDStyle, which the code casts its index
	// to), the four spin edits to edchange, the light and shadow colour combos to cmbc, their buttons
	// to dlgsClick, Reset to resetClick; OnCreate (FormCreate) runs as after a load, OnActivate and
	// OnClose as the form's; OK and Cancel (Button1) close it with mrOk and mrCancel.
	public partial class TLMDFxEditorDlg
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private TLabel Label(string Name, TWinControl Parent) { return Control(new TLabel(this), Name, Parent); }
		private TLMDSpinEdit Spin(string Name, TWinControl Parent) { TLMDSpinEdit e = Control(new TLMDSpinEdit(this), Name, Parent); e.OnChange += edchange; return e; }
		private ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox ColorCombo(string Name, TWinControl Parent)
		{
			ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox c = Control(new ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox(this), Name, Parent);
			c.set_OnChange(cmbc);
			return c;
		}
		private ZALNETOR.Vcl.ZALNETORDockButton.TLMDDockButton ColorButton(string Name, TWinControl Parent)
		{
			ZALNETOR.Vcl.ZALNETORDockButton.TLMDDockButton b = Control(new ZALNETOR.Vcl.ZALNETORDockButton.TLMDDockButton(this), Name, Parent);
			b.OnClick = dlgsClick;
			return b;
		}

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1", this);
			test = Control(new ZALNETOR.Vcl.ZALNETORLabel.TLMDLabel(this), "test", this);
			nb = Control(new TPageControl(this), "nb", this);
			TabSheet1 = Control(new TTabSheet(this), "TabSheet1", nb); TabSheet1.PageControl = nb;
			TabSheet2 = Control(new TTabSheet(this), "TabSheet2", nb); TabSheet2.PageControl = nb;
			nb.ActivePage = TabSheet1;

			// Page 1: style, angle, tracing.
			Label1 = Label("Label1", TabSheet1); Label3 = Label("Label3", TabSheet1); Label7 = Label("Label7", TabSheet1);
			rt = Label("rt", TabSheet1);
			cmb = Control(new TComboBox(this), "cmb", TabSheet1);
			foreach (string s in Enum.GetNames(typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle))) cmb.Items.Add(s);
			cmb.OnChange = cmbChange;
			anglev = Spin("anglev", TabSheet1);
			trac = Spin("trac", TabSheet1);

			// Page 2: light and shadow.
			Label2 = Label("Label2", TabSheet2); Label4 = Label("Label4", TabSheet2); Label5 = Label("Label5", TabSheet2); Label6 = Label("Label6", TabSheet2);
			cmbL = ColorCombo("cmbL", TabSheet2);
			cmbs = ColorCombo("cmbs", TabSheet2);
			dlgl = ColorButton("dlgl", TabSheet2);
			dlgs = ColorButton("dlgs", TabSheet2);
			lidepth = Spin("lidepth", TabSheet2);
			shDepth = Spin("shDepth", TabSheet2);

			ok = Control(new TButton(this), "ok", this); ok.ModalResult = (int)TModalResult.mrOk;
			Button1 = Control(new TButton(this), "Button1", this); Button1.ModalResult = (int)TModalResult.mrCancel;
			reset = Control(new TButton(this), "reset", this); reset.OnClick = resetClick;

			OnActivate = FormActivate;
			OnClose = FormClose;
			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
