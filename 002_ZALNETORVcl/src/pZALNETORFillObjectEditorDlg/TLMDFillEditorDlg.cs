/*
 * Edits a fill description on the preview control test: the combo boxes, check boxes and picker
 * buttons each write one part of test.FillObject, and SetLabels copies the object's state back
 * into the controls and into the small previews iTest, btest and gTest. FShow starts false in
 * FormCreate and becomes true on the first activation, so combo-box changes refresh the controls
 * only once the form has been shown. Reset takes the fill object's values from a newly constructed
 * default object.
 */
using System;

namespace ZALNETOR.Vcl.pZALNETORFillObjectEditorDlg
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
  using ZALNETOR.Vcl.ZALNETORGraph;

  public partial class TLMDFillEditorDlg : TForm
  {
    public TBevel Bevel1;
    public TLMDFill test;
    public TPageControl nb;

    internal bool FShow;

    public void resetClick(object Sender)
    {
      TLMDFillObject defaults = new TLMDFillObject(null);
      test.FillObject.Assign(defaults);
      
      defaults.Free();
      
      SetLabels();
    }

    public void tabChange(object Sender, int NewTab, ref bool AllowChange)
    {

    }

    public void FormActivate(object Sender)
    {
      if (!FShow)
        FShow = true;
    }

    public void FormCreate(object Sender)
    {
      FShow = false;
    }

    public TLabel Label2;
    public TComboBox cmbStyle;
    public TLabel Label4;
    public TLMDNImage iTest;
    public TComboBox cmbTile;
    public TLMDFill btest;
    public TLMDSimpleLabel info;
    public TLMDFill gTest;

    public void cmbChange(object Sender)
    {

      TLMDFillObject t = test.FillObject;

      if (Sender == cmbStyle)
      {
        // The combo's item index is cast straight to the enum, so the combo items must stay in the
        // same order as TLMDFillStyle's values; the same holds for cmbTile and TLMDTileMode.
        t.Style = (TLMDFillStyle)(byte)cmbStyle.ItemIndex;
        this.Invalidate();
      }
      else
        if (Sender == cmbTile)
          t.TileMode = (TLMDTileMode)(byte)cmbTile.ItemIndex;


      if (FShow)
        SetLabels();
    }

    public TTabSheet TabSheet1;
    public TTabSheet TabSheet2;
    public TTabSheet TabSheet3;

    public void Button1Click(object Sender)
    {

      // One click handler for three buttons: Sender picks whether the brush, bitmap or gradient of
      // the fill object is edited in place; any other sender only refreshes the controls.
      if (Sender == btnbrush)
        pLMDCPGetBase.Unit.LMDCPGetBrush(test.FillObject.Brush);
      else
        if (Sender == btnBitmap)
          pLMDCPGetCore.Unit.LMDCPGetBitmap(test.FillObject.Bitmap);
        else
          if (Sender == btnGradient)
            pLMDCPGetCore.Unit.LMDCPGetGradient(test.FillObject.Gradient);
      SetLabels();
    }

    public TLabel Label1;
    public TTabSheet TabSheet4;
    public TButton ok;
    public TButton Button1;
    public TButton reset;
    public TCheckBox ck1;
    public TCheckBox ck2;
    public TCheckBox ck3;
    public TButton btnBitmap;
    public TButton btnbrush;
    public TButton btnGradient;

    public void ck1Click(object Sender)
    {

      TLMDFillObject t = test.FillObject;

      // Each check box sets or clears its own flag with OR or AND-NOT, leaving the other option
      // flags in Options untouched; for example, unchecking ck2 clears only foTileFromCenter.
      if (Sender == ck1)
        if (ck1.Checked == true)
          t.Options = t.Options | TLMDFillOptions.foAutoUpdate;
        else
          t.Options = t.Options & ~TLMDFillOptions.foAutoUpdate;
      else
        if (Sender == ck2)
          if (ck2.Checked == true)
            t.Options = t.Options | TLMDFillOptions.foTileFromCenter;
          else
            t.Options = t.Options & ~TLMDFillOptions.foTileFromCenter;
        else
          if (Sender == ck3)
            if (ck3.Checked == true)
              t.Options = t.Options | TLMDFillOptions.foTileFromScreen;
            else
              t.Options = t.Options & ~TLMDFillOptions.foTileFromScreen;

    }

    public void SetLabels()
    {

      TLMDFillObject t = test.FillObject;

      cmbStyle.ItemIndex = (SByte)t.Style;
      cmbTile.ItemIndex = (SByte)t.TileMode;
      // The previews get the fill object's bitmap, brush and gradient so each shows the current
      // part on its own.
      iTest.Bitmap = t.Bitmap;
      btest.FillObject.Brush = t.Brush;
      gTest.FillObject.Gradient = t.Gradient;
      // A flag counts as set when its bit in Options is nonzero, mirroring the set and clear logic
      // in ck1Click.
      ck1.Checked = ((int)t.Options & (int)TLMDFillOptions.foAutoUpdate) > 0;
      ck2.Checked = ((int)t.Options & (int)TLMDFillOptions.foTileFromCenter) > 0;
      ck3.Checked = ((int)t.Options & (int)TLMDFillOptions.foTileFromScreen) > 0;
    }

    public TLMDFillEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
    {
      CreateFormControls();
    }
  }
}
