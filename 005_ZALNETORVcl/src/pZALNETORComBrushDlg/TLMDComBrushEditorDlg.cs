/*
 * Dialog for editing a brush. The test shape holds the brush being edited, the style combo and
 * colour box write into it, and SetLabels copies it back into both controls. FShow stays false
 * until the form first activates, so change events raised before then only update the shape.
 * Delphi custom colours for the colour dialog are loaded on create and saved on close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Buttons;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.pZALNETORComBrushDlg
{
	public partial class TLMDComBrushEditorDlg : TForm
	{
		public TBevel Bevel1;

		public TLabel Label5;

		public TLabel Label1;

		public TComboBox cmb;

		public TBevel ZALNETORDrawEdge1;

		public TShape test;

		public TButton btnOK;

		public TButton btnCancel;

		public pZALNETORColorBox.TLMDColorBox cmbc;

		public TSpeedButton btnColor;

		public TColorDialog dlgColor;

		/// <summary>
		/// Set by FormActivate and not reset afterwards.
		/// </summary>
		internal bool FShow;

		public void FormCreate(object Sender)
		{
			FShow = false;
			pZALNETORCommon.Unit.ZALNETORComLoadDelphiCustomColor(dlgColor.CustomColors);
			TBrushStyle style = TBrushStyle.bsSolid;
			// Adds the style names from bsSolid to bsDiagCross in enum order, so an item's index
			// equals the style's ordinal; cmbChange and SetLabels rely on that.
			do
			{
				cmb.Items.Add(Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TBrushStyle), (int)style));
				style++;
			}
			while (style <= TBrushStyle.bsDiagCross);
		}

		public void cmbcChange(object Sender)
		{
			test.Brush.Color = cmbc.Selected;
			if (FShow)
			{
				SetLabels();
			}
		}

		public void FormClose(object Sender, ref TCloseAction Action)
		{
			pZALNETORCommon.Unit.ZALNETORComSaveDelphiCustomColor(dlgColor.CustomColors);
		}

		public void FormActivate(object Sender)
		{
			if (!FShow)
			{
				FShow = true;
			}
		}

		public void cmbChange(object Sender)
		{
			test.Brush.Style = (TBrushStyle)(int)(byte)cmb.ItemIndex;
			if (FShow)
			{
				SetLabels();
			}
		}

		public void btnColorClick(object Sender)
		{
			// The colour dialog opens on the colour box's colour. On success, the shape takes the
			// chosen colour and SetLabels pushes it into the colour box.
			dlgColor.Color = cmbc.Selected;
			if (dlgColor.Execute())
			{
				test.Brush.Color = dlgColor.Color;
				SetLabels();
			}
		}

		public void SetLabels()
		{
			TBrush brush = test.Brush;
			cmbc.Selected = brush.Color;
			cmb.ItemIndex = (int)brush.Style;
		}

		static TLMDComBrushEditorDlg()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORComBrushDlg.Unit).TypeHandle);
		}

		public TLMDComBrushEditorDlg(Component AOwner)
			: base(AOwner)
		{
			CreateFormControls();
		}

		public TLMDComBrushEditorDlg(Component AOwner, [Optional][DefaultParameterValue(0)] int Dummy, [Optional][In][DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)] __n5282dcb73b7e25acd120ba7d _param2)
			: base(AOwner, Dummy, _param2)
		{
			CreateFormControls();
		}
	}
}
