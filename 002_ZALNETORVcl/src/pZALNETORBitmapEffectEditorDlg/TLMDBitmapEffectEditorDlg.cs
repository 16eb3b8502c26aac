/*
 * Edits the bitmap effect held by the preview panel test directly: each control handler writes one
 * setting into test.BackFX, and SetLabels reads every setting back into the controls so they match
 * the object after a change, a reset or a fill-object pick. The check list box clb mirrors five
 * boolean flags by fixed index, so clbClickCheck and SetLabels must keep the same index-to-flag
 * order.
 */
namespace ZALNETOR.Vcl.pZALNETORBitmapEffectEditorDlg
{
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

  public partial class TLMDBitmapEffectEditorDlg : TForm
  {
    public TLMDPanelFill test;
    public TBevel Bevel1;
    public TPageControl nb;
    public TTabSheet TabSheet2;
    public TButton ok;
    public TButton Button1;
    public TButton reset;
    public TLMDCheckListBox clb;
    public TLabel Label1;
    public TLMDSpinEdit edBright;
    public TTabSheet TabSheet1;
    public TLabel Label10;
    public TButton btnFillObject;
    public TLabel Label2;
    public TLMDExtSpinEdit edStrength;
    public TLMDBitmapList ZALNETORBitmapList1;
    public TLabel lbldesc;

    /// <summary>
    /// Shared change handler for both spin editors; Sender picks which property is written, and any
    /// other sender changes nothing before the controls are refreshed.
    /// </summary>
    public void edbiwChange(object Sender)
    {
      if (Sender == edStrength)
        test.BackFX.AlphaBlend.Strength = (float)edStrength.AsFloat();
      if (Sender == edBright)
        test.BackFX.Brightness = (TLMDBrightness)edBright.Value;

      SetLabels();
    }


    public void resetClick(object Sender)
    {
      // A temporary object built with no owner supplies the values passed to Assign and is freed
      // straight after.
      TLMDBitmapEffectObject defaults = new TLMDBitmapEffectObject(null);
      test.BackFX.Assign(defaults);
      defaults.Free();
     
      SetLabels();
    }

    public void btnFillObjectClick(object Sender)
    {
      // Lets the user edit the alpha-blend fill object in place; SetLabels then refreshes lbldesc
      // with its new description.
      pLMDCPGetCore.Unit.LMDCPGetFillObject(test.BackFX.AlphaBlend.FillObject);
      SetLabels();
    }

    public void clbClickCheck(object Sender)
    {
      TLMDBitmapEffectObject t = test.BackFX;
      // Index order 0 to 4 is Buffered, FlipHorizontal, FlipVertical, GrayScale, Invert, matching
      // SetLabels.
      t.Buffered = clb[0];
      t.FlipHorizontal = clb[1];
      t.FlipVertical = clb[2];
      t.GrayScale = clb[3];
      t.Invert = clb[4];
    }

    public void FormCreate(object Sender)
    {
    }

    public void SetLabels()
    {
      TLMDBitmapEffectObject t = test.BackFX;

      edBright.Value = (int)t.Brightness;
      clb[0] = t.Buffered;
      clb[1] = t.FlipHorizontal;
      clb[2] = t.FlipVertical;
      clb[3] = t.GrayScale;
      clb[4] = t.Invert;

      edStrength.Value = t.AlphaBlend.Strength;
      lbldesc.Caption = t.AlphaBlend.FillObject.GetSetStr();
    }

    public TLMDBitmapEffectEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
    {
      CreateFormControls();
    }

  }

}
