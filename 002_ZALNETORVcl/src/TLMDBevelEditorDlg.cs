/*
 * Edits the bevel of the preview panel test through a tabbed form. Each handler writes one
 * property of test.Bevel from the control that raised it, and SetLabels reads all those properties
 * back into the controls. Radio buttons set the mode, check boxes add or clear border sides, and
 * color combos and spin edits set colors and widths. Three lists pick styles by position. Reset
 * copies a fresh default bevel in and then refreshes every control through SetLabels.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORBevelEditorDlg")]
	public class TLMDBevelEditorDlg : Borland.Vcl.Forms.TForm
	{
		public Borland.Vcl.ExtCtrls.TBevel Bevel1;
		public Borland.Vcl.ComCtrls.TPageControl nb;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet1;
		public Borland.Vcl.StdCtrls.TLabel Label10;
		public Borland.Vcl.StdCtrls.TComboBox cmbStandard;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet2;
		public Borland.Vcl.StdCtrls.TLabel Label1;
		public Borland.Vcl.StdCtrls.TLabel Label2;
		public TLMDDockSpeedButton bt3;
		public TLMDDockSpeedButton bt2;
		public TLMDDockSpeedButton bt1;
		public Borland.Vcl.StdCtrls.TLabel Label6;
		public Borland.Vcl.StdCtrls.TLabel Label5;
		public Borland.Vcl.StdCtrls.TLabel Label4;
		public Borland.Vcl.StdCtrls.TLabel Label3;
		public Borland.Vcl.StdCtrls.TLabel Label7;
		public Borland.Vcl.StdCtrls.TLabel Label8;
		public Borland.Vcl.StdCtrls.TLabel Label9;
		public Borland.Vcl.StdCtrls.TComboBox cmb;
		public Borland.Vcl.StdCtrls.TComboBox cmb1;
		public TLMDColorComboBox cmbs;
		/// <summary>
		/// cmbb, cmbb2 and cmbb3 all set and show BorderColor, and cmbb's CustomColors list is
		/// handed to the other color pickers' dialogs.
		/// </summary>
		public TLMDColorComboBox cmbb;
		public TLMDColorComboBox cmbL;
		/// <summary>
		/// edbiw, edbiw2 and edbiw3 all set and show BorderInnerWidth, so SetLabels keeps the three
		/// in step.
		/// </summary>
		public TLMDSpinEdit edbiw;
		public TLMDSpinEdit edbw;
		public TLMDSpinEdit edwi;
		public TLMDSpinEdit edwo;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet3;
		public Borland.Vcl.StdCtrls.TGroupBox ZALNETORGroupBox1;
		public Borland.Vcl.StdCtrls.TLabel Label11;
		public TLMDColorComboBox cmbb2;
		public Borland.Vcl.StdCtrls.TLabel Label12;
		public TLMDSpinEdit edbiw2;
		public Borland.Vcl.StdCtrls.TLabel Label13;
		public TLMDColorComboBox cmbb3;
		public Borland.Vcl.StdCtrls.TLabel Label14;
		public TLMDSpinEdit edbiw3;
		public Borland.Vcl.ComCtrls.TTabSheet tb4;
		public TLMDDockSpeedButton bt1_2;
		public TLMDDockSpeedButton bt1_3;
		public Borland.Vcl.StdCtrls.TRadioButton rbStandard;
		public Borland.Vcl.StdCtrls.TRadioButton rbCustom;
		public Borland.Vcl.StdCtrls.TRadioButton rbEdge;
		public Borland.Vcl.StdCtrls.TRadioButton rbWindow;
		public Borland.Vcl.StdCtrls.TButton ok;
		public Borland.Vcl.StdCtrls.TButton Button1;
		public Borland.Vcl.StdCtrls.TButton reset;
		public Borland.Vcl.StdCtrls.TCheckBox cbLeft;
		public Borland.Vcl.StdCtrls.TCheckBox cbTop;
		public Borland.Vcl.StdCtrls.TCheckBox cbRight;
		public Borland.Vcl.StdCtrls.TCheckBox cbBottom;
		public Borland.Vcl.StdCtrls.TStaticText st;
		/// <summary>
		/// Preview panel whose Bevel is the one object every handler in this form changes and
		/// SetLabels reads.
		/// </summary>
		public TLMDSimplePanel test;
		public Borland.Vcl.StdCtrls.TComboBox cmbEdge;
		public Borland.Vcl.StdCtrls.TLabel Label15;
		/// <summary>
		/// Shared by the four mode radio buttons: it matches Sender against each one, sets that
		/// mode, then calls SetLabels so every control shows the bevel as it now stands.
		/// </summary>
		public void rbclick(object Sender)
		{
			if (Equals(Sender, rbStandard))
			{
				test.Bevel.Mode = TLMDBevelMode.bm_Standard;
			}
			if (Equals(Sender, rbCustom))
			{
				test.Bevel.Mode = TLMDBevelMode.bm_Custom;
			}
			if (Equals(Sender, rbWindow))
			{
				test.Bevel.Mode = TLMDBevelMode.bm_Window;
			}
			if (Equals(Sender, rbEdge))
			{
				test.Bevel.Mode = TLMDBevelMode.bm_Edge;
			}
			SetLabels();
		}
		/// <summary>
		/// Checking ORs the left flag in and unchecking ANDs it out, leaving the other sides as
		/// they were; with Left and Top set, unchecking gives Top alone. The three handlers below
		/// do the same for their sides.
		/// </summary>
		public void cbLeftClick(object Sender)
		{
			if (cbLeft.Checked)
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fra_Left;
			}
			else
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fra_Left;
			}
		}
		public void cbTopClick(object Sender)
		{
			if (cbTop.Checked)
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fra_Top;
			}
			else
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fra_Top;
			}
		}
		public void cbRightClick(object Sender)
		{
			if (cbRight.Checked)
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fra_Right;
			}
			else
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fra_Right;
			}
		}
		public void cbBottomClick(object Sender)
		{
			if (cbBottom.Checked)
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fra_Bottom;
			}
			else
			{
				test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fra_Bottom;
			}
		}
		/// <summary>
		/// The three border combos all write BorderColor, cmbL writes LightColor and cmbs writes
		/// ShadowColor; any other Sender changes nothing.
		/// </summary>
		public void cmbbChange(object Sender)
		{
			TLMDBevel a = test.Bevel;
			if (Equals(Sender, cmbb))
			{
				a.BorderColor = cmbb.SelectedColor;
			}
			else
			{
				if (Equals(Sender, cmbb2))
				{
					a.BorderColor = cmbb2.SelectedColor;
				}
				else
				{
					if (Equals(Sender, cmbb3))
					{
						a.BorderColor = cmbb3.SelectedColor;
					}
					else
					{
						if (Equals(Sender, cmbL))
						{
							a.LightColor = cmbL.SelectedColor;
						}
						else
						{
							if (Equals(Sender, cmbs))
							{
								a.ShadowColor = cmbs.SelectedColor;
							}
						}
					}
				}
			}
			// Controls are refreshed only while the form is shown.
			if (Visible)
			{
				SetLabels();
			}
		}
		/// <summary>
		/// Each value is narrowed through byte, so only its low eight bits reach the enum; for
		/// example, 257 becomes 1.
		/// </summary>
		public void edbiwChange(object Sender)
		{
			TLMDBevel a = test.Bevel;
			if (Equals(Sender, edbiw))
			{
				a.BorderInnerWidth = (TLMDBorderWidth)(int)(byte)edbiw.Value;
			}
			else
			{
				if (Equals(Sender, edbiw2))
				{
					a.BorderInnerWidth = (TLMDBorderWidth)(int)(byte)edbiw2.Value;
				}
				else
				{
					if (Equals(Sender, edbiw3))
					{
						a.BorderInnerWidth = (TLMDBorderWidth)(int)(byte)edbiw3.Value;
					}
					else
					{
						if (Equals(Sender, edbw))
						{
							a.BorderWidth = (TLMDBorderWidth)(int)(byte)edbw.Value;
						}
						else
						{
							if (Equals(Sender, edwi))
							{
								a.WidthInner = (TLMDBevelWidth)(int)(byte)edwi.Value;
							}
							else
							{
								if (Equals(Sender, edwo))
								{
									a.WidthOuter = (TLMDBevelWidth)(int)(byte)edwo.Value;
								}
							}
						}
					}
				}
			}
			if (Visible)
			{
				SetLabels();
			}
		}
		/// <summary>
		/// The list position is used as the enum ordinal, so item i maps to value i. The same holds
		/// for cmb, cmb1 and cmbEdge, and SetLabels converts back the same way.
		/// </summary>
		public void cmbStandardChange(object Sender)
		{
			test.Bevel.StandardStyle = (TLMDBorderStyle)(int)(byte)cmbStandard.ItemIndex;
		}
		public void cmbChange(object Sender)
		{
			test.Bevel.StyleInner = (TLMDBevelStyle)(int)(byte)cmb.ItemIndex;
		}
		public void cmb1Change(object Sender)
		{
			test.Bevel.StyleOuter = (TLMDBevelStyle)(int)(byte)cmb1.ItemIndex;
		}
		/// <summary>
		/// Opens the color dialog of the combo paired with the clicked button; all but bt1 pass
		/// cmbb.CustomColors so the dialogs share one custom color set.
		/// </summary>
		public void bt1Click(object Sender)
		{
			if (Equals(Sender, bt1))
			{
				cmbb.Execute();
			}
			else
			{
				if (Equals(Sender, bt1_2))
				{
					cmbb2.ExecuteEnh(cmbb.CustomColors);
				}
				else
				{
					if (Equals(Sender, bt1_3))
					{
						cmbb3.ExecuteEnh(cmbb.CustomColors);
					}
					else
					{
						if (Equals(Sender, bt2))
						{
							cmbL.ExecuteEnh(cmbb.CustomColors);
						}
						else
						{
							if (Equals(Sender, bt3))
							{
								cmbs.ExecuteEnh(cmbb.CustomColors);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// A bevel built with a null owner holds the default settings; Assign copies them into the
		/// preview before the temporary is freed, so these steps must stay in this order.
		/// </summary>
		public void resetClick(object Sender)
		{
			TLMDBevel a = new TLMDBevel(null);
			test.Bevel.Assign(a);
			a.Free();
			SetLabels();
		}
		public void cmbEdgeChange(object Sender)
		{
			test.Bevel.EdgeStyle = (TLMDEdgeStyle)(int)(byte)cmbEdge.ItemIndex;
		}
		/// <summary>
		/// Entering this tab moves focus to the static text st.
		/// </summary>
		public void tb4Enter(object Sender)
		{
			st.SetFocus();
		}
		/// <summary>
		/// Themes the whole form first and then turns CtlXP off on the preview panel, so the panel
		/// ends up false whatever the form-wide call set.
		/// </summary>
		public void FormCreate(object Sender)
		{
			intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
			test.CtlXP = false;
		}
		/// <summary>
		/// Reverse of the handlers above: widths go into spin edits, colors into combos and style
		/// ordinals into ItemIndex through sbyte. The mode checks its one matching radio button,
		/// and each BorderSides flag goes into its check box.
		/// </summary>
		public void SetLabels()
		{
			TLMDBevel a = test.Bevel;
			edwo.Value = (int)a.WidthOuter;
			edwi.Value = (int)a.WidthInner;
			edbiw.Value = (int)a.BorderInnerWidth;
			edbiw2.Value = (int)a.BorderInnerWidth;
			edbiw3.Value = (int)a.BorderInnerWidth;
			edbw.Value = (int)a.BorderWidth;
			cmbb.SelectedColor = a.BorderColor;
			cmbb2.SelectedColor = a.BorderColor;
			cmbb3.SelectedColor = a.BorderColor;
			cmbL.SelectedColor = a.LightColor;
			cmbs.SelectedColor = a.ShadowColor;
			cmb.ItemIndex = (int)(sbyte)(int)a.StyleInner;
			cmb1.ItemIndex = (int)(sbyte)(int)a.StyleOuter;
			cmbEdge.ItemIndex = (int)(sbyte)(int)a.EdgeStyle;
			rbStandard.Checked = (a.Mode == TLMDBevelMode.bm_Standard);
			rbCustom.Checked = (a.Mode == TLMDBevelMode.bm_Custom);
			rbEdge.Checked = (a.Mode == TLMDBevelMode.bm_Edge);
			rbWindow.Checked = (a.Mode == TLMDBevelMode.bm_Window);
			cbLeft.Checked = ((int)(a.BorderSides & TLMDFrameSides.fra_Left) != 0);
			cbRight.Checked = ((int)(a.BorderSides & TLMDFrameSides.fra_Right) != 0);
			cbTop.Checked = ((int)(a.BorderSides & TLMDFrameSides.fra_Top) != 0);
			cbBottom.Checked = ((int)(a.BorderSides & TLMDFrameSides.fra_Bottom) != 0);
			cmbStandard.ItemIndex = (int)(sbyte)(int)a.StandardStyle;
		}
		/// <summary>
		/// Runs the static initializer of the pZALNETORBevelEditorDlg unit class before this form
		/// type is first used.
		/// </summary>
		static TLMDBevelEditorDlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORBevelEditorDlg).TypeHandle);
		}
		public TLMDBevelEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
		[Borland.Delphi.System.TIdentifierAttribute("CreateNew")]
		public TLMDBevelEditorDlg(System.ComponentModel.Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310)0)] Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310 a) : base(AOwner, Dummy, a)
		{
		}
	}
	
}
