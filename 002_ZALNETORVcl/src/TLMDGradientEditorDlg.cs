/*
 * Edits the gradient of the preview fill test in two views: a standard one with start and end
 * color combos, and an extended one with a list of colors. The caption of ext_std records which
 * view is on and decides TwoColors. Handlers write one gradient property each and call SetLabels
 * once the first activation has set FShow. SetLabels reads everything back and rebuilds the color
 * list. Custom colors are loaded into cmbb on create and saved on close.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORGradientEditorDlg")]
	public class TLMDGradientEditorDlg : Borland.Vcl.Forms.TForm
	{
		public Borland.Vcl.ExtCtrls.TBevel Bevel1;
		public Borland.Vcl.ExtCtrls.TBevel Bevel2;
		public Borland.Vcl.StdCtrls.TLabel Label3;
		public TLMDSpinEdit edbiw;
		public Borland.Vcl.StdCtrls.TLabel Label4;
		public Borland.Vcl.StdCtrls.TLabel Label5;
		public Borland.Vcl.StdCtrls.TLabel Label1;
		public Borland.Vcl.StdCtrls.TComboBox direct;
		public TLMDColorComboBox cmbb;
		public TLMDColorComboBox cmbL;
		public TLMDFill test;
		public TLMDDockSpeedButton bt1;
		public TLMDDockSpeedButton bt2;
		public TLMDSpeedButton ext_std;
		public TLMDDrawEdge ZALNETORDrawEdge1;
		public TLMDColorListBox clb;
		public TLMDSpeedButton addBtn;
		public TLMDSpeedButton delBtn;
		public Borland.Vcl.Dialogs.TColorDialog cd;
		public Borland.Vcl.StdCtrls.TButton ok;
		public Borland.Vcl.StdCtrls.TButton cancel;
		public Borland.Vcl.StdCtrls.TButton reset;
		public Borland.Vcl.StdCtrls.TCheckBox chk;
		/// <summary>
		/// Set on first activation; until then the change handlers skip SetLabels.
		/// </summary>
		internal bool FShow;
		public void FormCreate(object Sender)
		{
			pZALNETORCommon.ZALNETORComLoadDelphiCustomColor(cmbb.CustomColors);
			FShow = false;
			intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
		}
		public void edchange(object Sender)
		{
			// The spin value passes through ushort, keeping its low 16 bits.
			test.FillObject.Gradient.ColorCount = (TLMDColorCount)(int)(ushort)edbiw.Value;
			if (FShow)
			{
				SetLabels();
			}
		}
		public void cmbc(object Sender)
		{
			TLMDGradient a = test.FillObject.Gradient;
			if (Equals(Sender, cmbb))
			{
				a.Color = cmbb.SelectedColor;
			}
			else
			{
				if (Equals(Sender, cmbL))
				{
					a.EndColor = cmbL.SelectedColor;
				}
			}
			if (FShow)
			{
				SetLabels();
			}
		}
		public void resetClick(object Sender)
		{
			// A new default gradient is assigned to the preview and then freed; the outer bevel
			// style is set to bs_CustomEx before the refresh.
			TLMDGradient a = new TLMDGradient(null);
			test.FillObject.Gradient = a;
			a.Free();
			test.Bevel.StyleOuter = TLMDBevelStyle.bs_CustomEx;
			SetLabels();
		}
		public void FormActivate(object Sender)
		{
			if (!FShow)
			{
				FShow = true;
			}
		}
		public void chkClick(object Sender)
		{
			test.FillObject.Gradient.PaletteRealize = chk.Checked;
		}
		public void directChange(object Sender)
		{
			test.FillObject.Gradient.Style = (TLMDGradientStyle)(int)(byte)direct.ItemIndex;
			if (FShow)
			{
				SetLabels();
			}
		}
		public void btn(object Sender)
		{
			if (Equals(Sender, bt1))
			{
				cmbb.Execute();
			}
			else
			{
				if (Equals(Sender, bt2))
				{
					cmbL.ExecuteEnh(cmbb.CustomColors);
				}
			}
		}
		public void FormClose(object Sender, ref TCloseAction Action)
		{
			pZALNETORCommon.ZALNETORComSaveDelphiCustomColor(cmbb.CustomColors);
		}
		public void ext_stdClick(object Sender)
		{
			// A caption of "Ext >>" means the standard view is showing. The switch changes the
			// caption, so the test below sets TwoColors true only when the standard view was just
			// turned on; starting from "Ext >>", the caption becomes "Std >>" and TwoColors
			// becomes false.
			if (ext_std.Caption == "Ext >>")
			{
				ActivateExt();
			}
			else
			{
				ActivateStd();
			}
			test.FillObject.Gradient.TwoColors = ext_std.Caption == "Ext >>";
		}
		/// <summary>
		/// Rebuilds the gradient's colors from the list box in order, then reinitializes the
		/// palette. With 3 items the loop adds items 0, 1 and 2; with none it adds nothing and
		/// Colors stays empty.
		/// </summary>
		public void clbClick(object Sender)
		{
			test.FillObject.Gradient.Colors.Clear();
			int ds = 0;
			int bs = clb.Items.Count - 1;
			int cs = ds;
			if (bs >= cs)
			{
				bs++;
				do
				{
					test.FillObject.Gradient.Colors.Add(clb.get_Colors(cs));
					cs++;
				}
				while (cs != bs);
			}
			test.FillObject.Gradient.InitPalette();
		}
		/// <summary>
		/// The colors are resynced even when nothing was selected.
		/// </summary>
		public void delBtnClick(object Sender)
		{
			if (clb.ItemIndex >= 0)
			{
				clb.Items.Delete(clb.ItemIndex);
			}
			clbClick(null);
		}
		public void addBtnClick(object Sender)
		{
			// A cancelled dialog adds nothing and skips the resync.
			if (cd.Execute())
			{
				clb.Items.Add(Borland.Vcl.Graphics.Unit.ColorToString(cd.Color));
				clbClick(null);
			}
		}
		public void SetLabels()
		{
			TLMDGradient a = test.FillObject.Gradient;
			edbiw.Value = (int)a.ColorCount;
			cmbb.SelectedColor = a.Color;
			cmbL.SelectedColor = a.EndColor;
			chk.Checked = a.PaletteRealize;
			direct.ItemIndex = (int)(sbyte)(int)a.Style;
			if (a.TwoColors)
			{
				ActivateStd();
			}
			else
			{
				ActivateExt();
			}
			// The list box is cleared and refilled from Colors, each entry converted to a TColor
			// and shown as its name string.
			clb.Clear();
			int ds = 0;
			int bs = test.FillObject.Gradient.Colors.Count - 1;
			int cs = ds;
			if (bs >= cs)
			{
				bs++;
				do
				{
					clb.Items.Add(Borland.Vcl.Graphics.Unit.ColorToString((Borland.Vcl.Graphics.TColor)(int)(object)test.FillObject.Gradient.Colors.get_Items(cs)));
					cs++;
				}
				while (cs != bs);
			}
		}
		/// <summary>
		/// Hides the two color combos and their buttons and shows the color list with its add and
		/// delete buttons; ActivateStd does the reverse. The caption set here is what ext_stdClick
		/// reads.
		/// </summary>
		public void ActivateExt()
		{
			ext_std.Caption = "Std >>";
			cmbb.Visible = false;
			cmbL.Visible = false;
			bt1.Visible = false;
			bt2.Visible = false;
			clb.Visible = true;
			delBtn.Visible = true;
			addBtn.Visible = true;
		}
		public void ActivateStd()
		{
			ext_std.Caption = "Ext >>";
			cmbb.Visible = true;
			cmbL.Visible = true;
			bt1.Visible = true;
			bt2.Visible = true;
			clb.Visible = false;
			delBtn.Visible = false;
			addBtn.Visible = false;
		}
		static TLMDGradientEditorDlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORGradientEditorDlg).TypeHandle);
		}
		public TLMDGradientEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
		[Borland.Delphi.System.TIdentifierAttribute("CreateNew")]
		public TLMDGradientEditorDlg(System.ComponentModel.Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310)0)] Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310 a) : base(AOwner, Dummy, a)
		{
		}
	}
	
}
