using System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
using ZALNETOR.Vcl.ZALNETORSpinEdit;

namespace ZALNETOR.Vcl.pZALNETORBevelEditorDlg
{
	// The sources hold no form file for this dialog: its controls are created here, where the form
	// would be loaded, under the names and types its code uses, with the events it handles. The
	// notebook's pages stand in the order pLMDCPGetCore opens them by the bevel's mode: custom
	// (TabSheet1), standard (TabSheet2), windows (TabSheet3), edge (tb4). The mode radio buttons go to
	// rbclick, the side boxes to their cb*Click, the colour combos to cmbbChange, their buttons to
	// bt1Click, the width spin edits to edbiwChange, the style combos to cmbStandardChange, cmbChange,
	// cmb1Change and cmbEdgeChange (their items in the order of the enums the code casts their index
	// to), the edge page's OnEnter to tb4Enter, Reset to resetClick; OnCreate (FormCreate) runs as
	// after a load; OK and Cancel (Button1) close it with mrOk and mrCancel.
	public partial class TLMDBevelEditorDlg
	{
		private T Control<T>(T Control, string Name, TWinControl Parent) where T : TControl
		{
			Borland.Vcl.Classes.TComponentHelper.SetName(Control, Name);
			Control.Parent = Parent;
			return Control;
		}

		private TLabel Label(string Name, TWinControl Parent) { return Control(new TLabel(this), Name, Parent); }
		private TTabSheet Page(string Name) { TTabSheet p = Control(new TTabSheet(this), Name, nb); p.PageControl = nb; return p; }
		private TLMDColorComboBox ColorCombo(string Name, TWinControl Parent) { TLMDColorComboBox c = Control(new TLMDColorComboBox(this), Name, Parent); c.set_OnChange(cmbbChange); return c; }
		private TLMDDockSpeedButton ColorButton(string Name, TWinControl Parent) { TLMDDockSpeedButton b = Control(new TLMDDockSpeedButton(this), Name, Parent); b.OnClick = bt1Click; return b; }
		private TLMDSpinEdit Spin(string Name, TWinControl Parent) { TLMDSpinEdit e = Control(new TLMDSpinEdit(this), Name, Parent); e.OnChange += edbiwChange; return e; }
		private TComboBox Combo(string Name, TWinControl Parent, Type Items, Borland.Vcl.Classes.TNotifyEvent OnChange)
		{
			TComboBox c = Control(new TComboBox(this), Name, Parent);
			foreach (string s in Enum.GetNames(Items)) c.Items.Add(s);
			c.OnChange = OnChange;
			return c;
		}
		private TRadioButton Radio(string Name) { TRadioButton r = Control(new TRadioButton(this), Name, this); r.OnClick = rbclick; return r; }
		private TCheckBox Side(string Name, Borland.Vcl.Classes.TNotifyEvent OnClick) { TCheckBox c = Control(new TCheckBox(this), Name, TabSheet1); c.OnClick = OnClick; return c; }

		private void CreateFormControls()
		{
			Bevel1 = Control(new TBevel(this), "Bevel1", this);
			test = Control(new ZALNETOR.Vcl.ZALNETORSimplePanel.TLMDSimplePanel(this), "test", this);
			rbCustom = Radio("rbCustom");
			rbStandard = Radio("rbStandard");
			rbWindow = Radio("rbWindow");
			rbEdge = Radio("rbEdge");
			nb = Control(new TPageControl(this), "nb", this);
			TabSheet1 = Page("TabSheet1");
			TabSheet2 = Page("TabSheet2");
			TabSheet3 = Page("TabSheet3");
			tb4 = Page("tb4"); tb4.OnEnter = tb4Enter;
			nb.ActivePage = TabSheet1;

			// Custom: inner and outer bevel, light and shadow, border.
			Label1 = Label("Label1", TabSheet1); Label2 = Label("Label2", TabSheet1); Label3 = Label("Label3", TabSheet1); Label4 = Label("Label4", TabSheet1);
			Label5 = Label("Label5", TabSheet1); Label6 = Label("Label6", TabSheet1); Label7 = Label("Label7", TabSheet1); Label8 = Label("Label8", TabSheet1); Label9 = Label("Label9", TabSheet1);
			cmb = Combo("cmb", TabSheet1, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle), cmbChange);
			cmb1 = Combo("cmb1", TabSheet1, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle), cmb1Change);
			edwi = Spin("edwi", TabSheet1);
			edwo = Spin("edwo", TabSheet1);
			cmbL = ColorCombo("cmbL", TabSheet1); bt2 = ColorButton("bt2", TabSheet1);
			cmbs = ColorCombo("cmbs", TabSheet1); bt3 = ColorButton("bt3", TabSheet1);
			cmbb = ColorCombo("cmbb", TabSheet1); bt1 = ColorButton("bt1", TabSheet1);
			edbiw = Spin("edbiw", TabSheet1);
			edbw = Spin("edbw", TabSheet1);
			cbLeft = Side("cbLeft", cbLeftClick);
			cbTop = Side("cbTop", cbTopClick);
			cbRight = Side("cbRight", cbRightClick);
			cbBottom = Side("cbBottom", cbBottomClick);

			// Standard: the border style, its colour and inner width.
			Label10 = Label("Label10", TabSheet2); Label11 = Label("Label11", TabSheet2); Label12 = Label("Label12", TabSheet2);
			cmbStandard = Combo("cmbStandard", TabSheet2, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle), cmbStandardChange);
			ZALNETORGroupBox1 = Control(new TGroupBox(this), "ZALNETORGroupBox1", TabSheet2);
			cmbb2 = ColorCombo("cmbb2", ZALNETORGroupBox1); bt1_2 = ColorButton("bt1_2", ZALNETORGroupBox1);
			edbiw2 = Spin("edbiw2", ZALNETORGroupBox1);

			// Windows: border colour and inner width.
			Label13 = Label("Label13", TabSheet3); Label14 = Label("Label14", TabSheet3);
			cmbb3 = ColorCombo("cmbb3", TabSheet3); bt1_3 = ColorButton("bt1_3", TabSheet3);
			edbiw3 = Spin("edbiw3", TabSheet3);

			// Edge: the edge style.
			Label15 = Label("Label15", tb4);
			cmbEdge = Combo("cmbEdge", tb4, typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle), cmbEdgeChange);
			st = Control(new TStaticText(this), "st", tb4);

			ok = Control(new TButton(this), "ok", this); ok.ModalResult = (int)TModalResult.mrOk;
			Button1 = Control(new TButton(this), "Button1", this); Button1.ModalResult = (int)TModalResult.mrCancel;
			reset = Control(new TButton(this), "reset", this); reset.OnClick = resetClick;

			OnCreate = FormCreate;
			OnCreate(this);
		}
	}
}
