/*
 * Edits the gradient of the preview fill test in two modes: a standard mode with start and end
 * color combos, and an extended mode where the list box clb holds any number of colors. Handlers
 * write into test.FillObject.Gradient and, once FShow is set by the first activation, call
 * SetLabels to reload every control from the gradient. Custom colors are loaded into cmbb when the
 * form is created and saved back when it closes, and the end-color picker reuses cmbb's custom
 * colors.
 */
using System;

namespace ZALNETOR.Vcl.pZALNETORGradientEditorDlg
{
  using System;
  using Borland.Vcl;
  using Borland.Vcl.Design.DesignEditors;
  using Borland.Vcl.Design.DesignIntf;

  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.Forms;
  using Borland.Vcl.ExtDlgs;
  using ZALNETOR.Vcl.ZALNETORPanelFill;
  using ZALNETOR.Vcl.ZALNETORDrawEdge;
  using ZALNETOR.Vcl.ZALNETORSpinEdit;
  using ZALNETOR.Vcl.ZALNETORBitmapList;
  using ZALNETOR.Vcl.ZALNETORExtSpinEdit;
  using ZALNETOR.Vcl.ZALNETORBmp;
  using ZALNETOR.Vcl.pLMDCPGetBase;
  using ZALNETOR.Vcl.pLMDCPGetCore;
  using ZALNETOR.Vcl.ZALNETORCheckListBox;
  using Borland.Vcl.Dialogs;
  using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
  using ZALNETOR.Vcl.ZALNETORFill;
  using ZALNETOR.Vcl.ZALNETORFillObject;
  using ZALNETOR.Vcl.ZALNETORShapeFill;
  using ZALNETOR.Vcl.LMDNImage;
  using ZALNETOR.Vcl.ZALNETORGradient;
  using Borland.Vcl.ComCtrls;
  using ZALNETOR.Vcl.ZALNETORSimpleLabel;
  using ZALNETOR.Vcl.ZALNETORColorComboBox;
  using ZALNETOR.Vcl.ZALNETORColorListBox;
  using ZALNETOR.Vcl.ZALNETORBaseGraphicButton;
  using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
  using ZALNETOR.Vcl.ZALNETORSpeedButton;
  using ZALNETOR.Vcl.pZALNETORCommon;
  using ZALNETOR.Vcl.ZALNETORCustomColorComboBox;
  using ZALNETOR.Vcl.ZALNETORCustomColorListBox;
  using ZALNETOR.Vcl.ZALNETORCustomContainer;
  using ZALNETOR.Vcl.ZALNETORClass;
  using Borland.Vcl.Classes;
  using ZALNETOR.Vcl.ZALNETORGraph;


  public partial class TLMDGradientEditorDlg : TForm
  {
    public TBevel Bevel1;
    public TBevel Bevel2;
    public TLMDSpinEdit edbiw;
    public TLMDDrawEdge ZALNETORDrawEdge1;
    public TLMDDockSpeedButton bt1;
    public TButton ok;
    public TButton cancel;
    public TButton reset;
    public TColorDialog cd;
    internal bool FShow;

    public void FormCreate(object Sender)
    {
      pZALNETORCommon.Unit.ZALNETORComLoadDelphiCustomColor(cmbb.CustomColors);
      FShow = false;
    }

    public void edchange(object Sender)
    {
      test.FillObject.Gradient.ColorCount = (TLMDColorCount)(ushort)edbiw.Value;
      if (FShow)
        SetLabels();
    }

    public void cmbc(object Sender)
    {
      TLMDGradient t = test.FillObject.Gradient;
      if ((Sender == cmbb))
        t.Color = cmbb.SelectedColor;
      else
        if ((Sender == cmbL))
          t.EndColor = cmbL.SelectedColor;
      if (FShow)
        SetLabels();
    }

    public void resetClick(object Sender)
    {
      TLMDGradient defaults = new TLMDGradient(null);
      // A temporary default gradient is assigned through the Gradient property and freed, after
      // which the preview's outer bevel is set to lowered before the controls are reloaded.
      test.FillObject.Gradient = defaults;
      defaults.Free();
      test.Bevel.StyleOuter = TLMDBevelStyle.bvLowered;
      SetLabels();
    }

    public void FormActivate(object Sender)
    {
      if (!FShow)
        FShow = true;
    }

    public void chkClick(object Sender)
    {
      test.FillObject.Gradient.PaletteRealize = chk.Checked;
    }

    public TLabel Label3;
    public TLabel Label4;
    public TLabel Label5;
    public TLabel Label1;
    public TComboBox direct;

    public void directChange(object Sender)
    {
      test.FillObject.Gradient.Style = (TLMDGradientStyle)(byte)direct.ItemIndex;
      if (FShow)
        SetLabels();
    }

    public void btn(object Sender)
    {
      // bt1 opens the start-color picker; bt2 opens the end-color picker seeded with cmbb's custom
      // colors, so both pickers share one custom palette.
      if ((Sender == bt1))
        cmbb.Execute();
      else
        if ((Sender == bt2))
          cmbL.ExecuteEnh(cmbb.CustomColors);
    }

    public void FormClose(object Sender, ref TCloseAction Action)
    {
      pZALNETORCommon.Unit.ZALNETORComSaveDelphiCustomColor(cmbb.CustomColors);
    }

    public TCheckBox chk;
    public TLMDColorComboBox cmbb;
    public TLMDColorComboBox cmbL;

    public void ext_stdClick(object Sender)
    {

      // The caption records the current mode: "Ext >>" means standard mode is showing and a click
      // switches to extended, "Std >>" the reverse.
      if (System.String.Compare(ext_std.Caption, "Ext >>") == 0)
        ActivateExt();
      else
        ActivateStd();

      // Read after the switch, so the caption is already toggled: going to extended leaves "Std
      // >>" and sets TwoColors false, going back to standard leaves "Ext >>" and sets TwoColors
      // true; SetLabels uses the same mapping.
      test.FillObject.Gradient.TwoColors = System.String.Compare(ext_std.Caption, "Ext >>") == 0;
    }
    public TLMDFill test;
    public TLMDSpeedButton ext_std;

    public void clbClick(object Sender)
    {
      // Rebuilds the gradient's color list from scratch in list-box order, then InitPalette runs
      // on the new list; delete and add call this with a null Sender after changing clb.
      test.FillObject.Gradient.Colors.Clear();
      int idx;
      for (idx = 0; idx <= (int)clb.Items.Count - 1; idx++)
        test.FillObject.Gradient.Colors.Add(clb[idx]);
      test.FillObject.Gradient.InitPalette();
    }

    public TLMDColorListBox clb;
    public TLMDSpeedButton addBtn;
    public TLMDSpeedButton delBtn;

    public void delBtnClick(object Sender)
    {
      clb.Items.Delete(clb.ItemIndex);
      clbClick(null);
    }

    public void addBtnClick(object Sender)
    {
      if (cd.Execute())
      {
        // The chosen color is added to clb as its ColorToString text, and clbClick then pushes the
        // updated list into the gradient.
        clb.Items.Add(Borland.Vcl.Graphics.Unit.ColorToString(cd.Color));
        clbClick(null);
      }
    }

    public void SetLabels()
    {
      int idx;
      TLMDGradient t = test.FillObject.Gradient;
      edbiw.Value = (int)t.ColorCount;
      cmbb.SelectedColor = t.Color;
      cmbL.SelectedColor = t.EndColor;
      chk.Checked = t.PaletteRealize;
      direct.ItemIndex = (SByte)t.Style;
      if (t.TwoColors == true)
        ActivateStd();
      else
        ActivateExt();

      clb.Clear();
      // Each gradient color is cast to int and TColor so ColorToString can give the text entry for
      // clb, the reverse of addBtnClick.
      for (idx = 0; idx <= (int)test.FillObject.Gradient.Colors.Count - 1; idx++)
        clb.Items.Add(Borland.Vcl.Graphics.Unit.ColorToString((Borland.Vcl.Graphics.TColor)(int)test.FillObject.Gradient.Colors.get_Items(idx)));
    }

    public void ActivateExt()
    {
      // Extended mode hides the two combos and their picker buttons and shows the color list with
      // its add and delete buttons; ActivateStd does the opposite.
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

    public TLMDDockSpeedButton bt2;

    public TLMDGradientEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
    {
      CreateFormControls();
    }
  }

}
