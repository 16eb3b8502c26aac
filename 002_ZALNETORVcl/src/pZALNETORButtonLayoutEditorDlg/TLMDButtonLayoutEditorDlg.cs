/*
 * Provides an editing form for the ButtonLayout of a sample button named test. The spin edits,
 * combos, check box and color combo each write one layout property, chosen by comparing Sender.
 * SetLabels copies the layout back into the controls. FShow starts false in FormCreate and becomes
 * true on the first FormActivate. It decides whether edchange and acmbChange call SetLabels.
 * acmb's custom colors are loaded in FormCreate and saved in FormClose.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORSpinEdit;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
using ZALNETOR.Vcl.ZALNETORCustomColorComboBox;
using ZALNETOR.Vcl.pZALNETORCommon;

namespace ZALNETOR.Vcl.pZALNETORButtonLayoutEditorDlg {
  /// <summary>
  ///    TLMDButtonLayoutEditorDlg form declaration
  /// </summary>
  public partial class TLMDButtonLayoutEditorDlg : Borland.Vcl.Forms.TForm {
    #region components

    public Borland.Vcl.ExtCtrls.TBevel Bevel1;
    public ZALNETOR.Vcl.ZALNETORSpeedButton.TLMDSpeedButton test;
    public Borland.Vcl.ComCtrls.TPageControl nb;
    public Borland.Vcl.StdCtrls.TLabel Label7;
    public Borland.Vcl.StdCtrls.TLabel Label8;
    public Borland.Vcl.StdCtrls.TLabel Label3;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel1;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel2;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel3;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit spc;
    public Borland.Vcl.StdCtrls.TComboBox cmb2;
    public Borland.Vcl.StdCtrls.TComboBox cmb;
    public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton ZALNETORDockSpeedButton1;
    public Borland.Vcl.StdCtrls.TLabel Label4;
    public Borland.Vcl.StdCtrls.TLabel Label1;
    public Borland.Vcl.StdCtrls.TLabel Label9;
    public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton ZALNETORDockSpeedButton2;
    public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox acmb;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit ari;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit ars;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel4;
    public Borland.Vcl.StdCtrls.TLabel Label2;
    public Borland.Vcl.StdCtrls.TComboBox ap;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit capX;
    public Borland.Vcl.StdCtrls.TLabel Label5;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit capY;
    public Borland.Vcl.StdCtrls.TLabel Label6;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel5;
    public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel ZALNETORSimpleLabel6;
    public Borland.Vcl.ComCtrls.TTabSheet TabSheet1;
    public Borland.Vcl.ComCtrls.TTabSheet TabSheet2;
    public Borland.Vcl.ComCtrls.TTabSheet TabSheet3;
    public ZALNETOR.Vcl.ZALNETORButton.TLMDButton ok;
    public ZALNETOR.Vcl.ZALNETORButton.TLMDButton cancel;
    public ZALNETOR.Vcl.ZALNETORButton.TLMDButton reset;
    public ZALNETOR.Vcl.ZALNETORCheckBox.TLMDCheckBox chk;
    #endregion

    /// <summary>
    /// Set to false in FormCreate and to true on the first activation. It is never reset
    /// afterwards.
    /// </summary>
    internal bool FShow;

    #region component handlers

    /// <summary>
    /// Fills acmb.CustomColors from the stored custom color list; FormClose writes it back.
    /// </summary>
    public void FormCreate(System.Object Sender) {
       ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComLoadDelphiCustomColor(acmb.CustomColors);
       FShow = false;
    }

    /// <summary>
    /// Shared change handler for the spin edits. ArrowSize goes through byte before the enum cast,
    /// like the other enum-valued properties.
    /// </summary>
    public void edchange(System.Object Sender) {
       TLMDButtonLayout aLayout = test.ButtonLayout;
       if (object.Equals(Sender , spc))
          aLayout.Spacing = (int) spc.Value;
       else
          if (object.Equals(Sender , ari))
             aLayout.ArrowIndent = (int) ari.Value;
          else
             if (object.Equals(Sender , ars))
                aLayout.ArrowSize = (TLMDDDArrowSize) ((byte) ars.Value);
             else
                if (object.Equals(Sender , capX))
                   aLayout.OffsetX = (int) capX.Value;
                else
                   if (object.Equals(Sender , capY))
                      aLayout.OffsetY = (int) capY.Value;
       // SetLabels is called only after the form has been activated, so edits made before
       // activation change only the layout.
       if (FShow)
          SetLabels();
    }

    /// <summary>
    /// Copies the defaults from a temporary layout with no owner onto test.ButtonLayout. The
    /// finally block frees that layout even if Assign or SetLabels throws.
    /// </summary>
    public void resetClick(System.Object Sender) {
       ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout ALayout = new ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout(null);
       try {
          test.ButtonLayout.Assign(ALayout);
          SetLabels();
       }
       finally {
          ALayout.Free();
       }
    }

    /// <summary>
    /// Sets FShow on the first activation only; later activations change nothing.
    /// </summary>
    public void FormActivate(System.Object Sender) {
       if (!FShow)
          FShow = true;
    }

    public void chkClick(System.Object Sender) {
       test.ButtonLayout.Arrow = chk.Checked;
    }

    public void btn(System.Object Sender) {
       acmb.Execute();
    }

    /// <summary>
    /// Saves acmb.CustomColors so that the next FormCreate can load them again.
    /// </summary>
    public void FormClose(System.Object Sender , ref Borland.Vcl.Forms.TCloseAction Action) {
       ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComSaveDelphiCustomColor(acmb.CustomColors);
    }

    /// <summary>
    /// Applies the picked arrow color. SetLabels is called only while FShow is still false, which
    /// is the reverse of the rule in edchange.
    /// </summary>
    public void acmbChange(System.Object Sender) {
       test.ButtonLayout.ArrowColor = acmb.SelectedColor;
       if (!FShow)
          this.SetLabels();
    }

    /// <summary>
    /// ItemIndex is cast through byte as the enum ordinal, so each combo's item order must match
    /// its enum's order. A Sender that matches none of the three combos changes nothing.
    /// </summary>
    public void cmbChange(System.Object Sender) {
       TLMDButtonLayout aLayout = test.ButtonLayout;
       if (object.Equals(Sender , cmb))
          aLayout.Alignment = (TLMDAlignment) ((byte) cmb.ItemIndex);
       else
          if (object.Equals(Sender , cmb2))
             aLayout.AlignText2Glyph = (TLMDTextArrange) ((byte) cmb2.ItemIndex);
          else
             if (object.Equals(Sender , ap))
                aLayout.ArrowPosition = (TLMDArrowPosition) ((byte) ap.ItemIndex);
    }

    #endregion

    #region user code

    /// <summary>
    /// Writes each layout property into its control. The three enum values are turned into
    /// ItemIndex values through sbyte.
    /// </summary>
    public void SetLabels() {
       ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout aLayout = test.ButtonLayout;
       ari.Value = aLayout.ArrowIndent;
       ars.Value = (int) aLayout.ArrowSize;
       spc.Value = aLayout.Spacing;
       capX.Value = aLayout.OffsetX;
       capY.Value = aLayout.OffsetY;
       acmb.SelectedColor = aLayout.ArrowColor;
       chk.Checked = aLayout.Arrow;
       cmb.ItemIndex = (sbyte) aLayout.Alignment;
       cmb2.ItemIndex = (sbyte) aLayout.AlignText2Glyph;
       ap.ItemIndex = (sbyte) aLayout.ArrowPosition;
    }
    #endregion

    #region initializer
    /// <summary>
    /// Runs Unit's class constructor before this form type is first used.
    /// </summary>
    static TLMDButtonLayoutEditorDlg() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
    }
    #endregion

    #region inherited methods
    /// <summary>
    /// Creates the form and builds its controls with CreateFormControls.
    /// </summary>
    public TLMDButtonLayoutEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner) { CreateFormControls(); }
    /// <summary>
    /// Passes straight to the base constructor and does not call CreateFormControls.
    /// </summary>
    public TLMDButtonLayoutEditorDlg(System.ComponentModel.Component AOwner , int Dummy ,[global::System.Runtime.InteropServices.In] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d a = default(Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)) : base(AOwner , Dummy , a) {}
    #endregion
  }
}
