/*
 * Provides an editing form for the bevel settings of a sample panel named test. The handlers read
 * each control and write one property of test.Bevel, picking the property by comparing Sender
 * against the control fields. SetLabels does the reverse and copies every bevel property back into
 * the controls. Mode changes and reset always call SetLabels, while color and width edits call it
 * only while the form is visible.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORSpinEdit;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
using ZALNETOR.Vcl.ZALNETORCustomColorComboBox;

namespace ZALNETOR.Vcl.pZALNETORBevelEditorDlg {
  /// <summary>
  ///    TLMDBevelEditorDlg form declaration
  /// </summary>
  public partial class TLMDBevelEditorDlg : Borland.Vcl.Forms.TForm {
    #region components

    /// <summary>
    /// Form controls; CreateFormControls is expected to fill these fields, and the handlers below
    /// assume they are set.
    /// </summary>
    public Borland.Vcl.ExtCtrls.TBevel Bevel1;
    public Borland.Vcl.ComCtrls.TPageControl nb;
    public Borland.Vcl.StdCtrls.TLabel Label10;
    public Borland.Vcl.StdCtrls.TComboBox cmbStandard;
    public Borland.Vcl.StdCtrls.TLabel Label1;
    public Borland.Vcl.StdCtrls.TLabel Label2;
    public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton bt3;
    public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton bt2;
    public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton bt1;
    public Borland.Vcl.StdCtrls.TLabel Label6;
    public Borland.Vcl.StdCtrls.TLabel Label5;
    public Borland.Vcl.StdCtrls.TLabel Label4;
    public Borland.Vcl.StdCtrls.TLabel Label3;
    public Borland.Vcl.StdCtrls.TLabel Label7;
    public Borland.Vcl.StdCtrls.TLabel Label8;
    public Borland.Vcl.StdCtrls.TLabel Label9;
    public Borland.Vcl.StdCtrls.TComboBox cmb;
    public Borland.Vcl.StdCtrls.TComboBox cmb1;
    public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbs;
    public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbb;
    public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbL;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit edbiw;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit edbw;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit edwi;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit edwo;
    public Borland.Vcl.StdCtrls.TGroupBox ZALNETORGroupBox1;
    public Borland.Vcl.StdCtrls.TLabel Label11;
    public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbb2;
    public Borland.Vcl.StdCtrls.TLabel Label12;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit edbiw2;
    public Borland.Vcl.StdCtrls.TLabel Label13;
    public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbb3;
    public Borland.Vcl.StdCtrls.TLabel Label14;
    public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit edbiw3;
    public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton bt1_2;
    public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton bt1_3;
    public Borland.Vcl.StdCtrls.TComboBox cmbEdge;
    public Borland.Vcl.StdCtrls.TLabel Label15;
    public Borland.Vcl.ComCtrls.TTabSheet TabSheet1;
    public Borland.Vcl.ComCtrls.TTabSheet TabSheet2;
    public Borland.Vcl.ComCtrls.TTabSheet TabSheet3;
    public Borland.Vcl.ComCtrls.TTabSheet tb4;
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
    public ZALNETOR.Vcl.ZALNETORSimplePanel.TLMDSimplePanel test;
    #endregion

    #region component handlers

    /// <summary>
    /// Shared click handler for the four mode radio buttons. A Sender that matches none of them
    /// leaves Mode unchanged, but SetLabels still runs.
    /// </summary>
    public void rbclick(System.Object Sender) {
       if (object.Equals(Sender , rbStandard))
          test.Bevel.Mode = TLMDBevelMode.bmStandard;
       if (object.Equals(Sender , rbCustom))
          test.Bevel.Mode = TLMDBevelMode.bmCustom;
       if (object.Equals(Sender , rbWindow))
          test.Bevel.Mode = TLMDBevelMode.bmWindows;
       if (object.Equals(Sender , rbEdge))
          test.Bevel.Mode = TLMDBevelMode.bmEdge;
       // Re-reads the whole bevel so that every control matches the newly chosen mode.
       SetLabels();
    }

    /// <summary>
    /// Adds or clears one side flag and keeps the other bits. For example, with fsLeft|fsTop set
    /// and cbLeft unchecked, AND with ~fsLeft leaves fsTop. The three handlers that follow work the
    /// same way for their own sides.
    /// </summary>
    public void cbLeftClick(System.Object Sender) {
       if (cbLeft.Checked)
          test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fsLeft;
       else
          test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fsLeft;
    }

    public void cbTopClick(System.Object Sender) {
       if (cbTop.Checked)
          test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fsTop;
       else
          test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fsTop;
    }

    public void cbRightClick(System.Object Sender) {
       if (cbRight.Checked)
          test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fsRight;
       else
          test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fsRight;
    }

    public void cbBottomClick(System.Object Sender) {
       if (cbBottom.Checked)
          test.Bevel.BorderSides = test.Bevel.BorderSides | TLMDFrameSides.fsBottom;
       else
          test.Bevel.BorderSides = test.Bevel.BorderSides & ~TLMDFrameSides.fsBottom;
    }

    /// <summary>
    /// Shared change handler for the color combos. cmbb, cmbb2 and cmbb3 all write the same
    /// BorderColor, so they are three views of one value.
    /// </summary>
    public void cmbbChange(System.Object Sender) {
       ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel t = test.Bevel;
       if (object.Equals(Sender , cmbb))
          t.BorderColor = cmbb.SelectedColor;
       else
          if (object.Equals(Sender , cmbb2))
             t.BorderColor = cmbb2.SelectedColor;
          else
             if (object.Equals(Sender , cmbb3))
                t.BorderColor = cmbb3.SelectedColor;
             else
                if (object.Equals(Sender , cmbL))
                   t.LightColor = cmbL.SelectedColor;
                else
                   if (object.Equals(Sender , cmbs))
                      t.ShadowColor = cmbs.SelectedColor;
       // While the form is visible, SetLabels copies the new BorderColor back into all three
       // border combos so they stay in step. Before that, only the bevel changes.
       if (this.Visible)
          SetLabels();
    }

    /// <summary>
    /// Shared change handler for the spin edits. edbiw, edbiw2 and edbiw3 all write
    /// BorderInnerWidth.
    /// </summary>
    public void edbiwChange(System.Object Sender) {
       ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel t = test.Bevel;
       if (object.Equals(Sender , edbiw))
          t.BorderInnerWidth = (TLMDBorderWidth) (byte) edbiw.Value;
       else
          if (object.Equals(Sender , edbiw2))
             t.BorderInnerWidth = (TLMDBorderWidth) (byte) edbiw2.Value;
          else
             if (object.Equals(Sender , edbiw3))
                t.BorderInnerWidth = (TLMDBorderWidth) (byte) edbiw3.Value;
             else
                if (object.Equals(Sender , edbw))
                   t.BorderWidth = (TLMDBorderWidth) (byte) edbw.Value;
                else
                   if (object.Equals(Sender , edwi))
                      t.WidthInner = (TLMDBevelWidth) (byte) edwi.Value;
                   else
                      if (object.Equals(Sender , edwo))
                         t.WidthOuter = (TLMDBevelWidth) (byte) edwo.Value;
       // Same visibility rule as cmbbChange: the three inner-width spin edits are synchronised
       // only after the form is shown.
       if (this.Visible)
          SetLabels();
    }

    /// <summary>
    /// ItemIndex is used as the enum ordinal, so the item order in cmbStandard must match the
    /// TLMDBorderStyle order. An ItemIndex of -1 becomes 255 after the byte cast. cmb, cmb1 and
    /// cmbEdge follow the same rule.
    /// </summary>
    public void cmbStandardChange(System.Object Sender) {
       test.Bevel.StandardStyle = (TLMDBorderStyle) ((byte) cmbStandard.ItemIndex);
    }

    public void cmbChange(System.Object Sender) {
       test.Bevel.StyleInner = (TLMDBevelStyle) ((byte) cmb.ItemIndex);
    }

    public void cmb1Change(System.Object Sender) {
       test.Bevel.StyleOuter = (TLMDBevelStyle) ((byte) cmb1.ItemIndex);
    }

    /// <summary>
    /// Shared click handler for the buttons next to the color combos. bt1 calls cmbb.Execute, and
    /// every other button passes cmbb.CustomColors to ExecuteEnh, so those pickers share cmbb's
    /// custom color list.
    /// </summary>
    public void bt1Click(System.Object Sender) {
       if (object.Equals(Sender , bt1))
          cmbb.Execute();
       else
          if (object.Equals(Sender , bt1_2))
             cmbb2.ExecuteEnh(cmbb.CustomColors);
          else
             if (object.Equals(Sender , bt1_3))
                cmbb3.ExecuteEnh(cmbb.CustomColors);
             else
                if (object.Equals(Sender , bt2))
                   cmbL.ExecuteEnh(cmbb.CustomColors);
                else
                   if (object.Equals(Sender , bt3))
                      cmbs.ExecuteEnh(cmbb.CustomColors);
    }

    /// <summary>
    /// Builds a bevel with no owner to hold default values, copies them onto test.Bevel with
    /// Assign, frees the temporary object, and then refreshes every control.
    /// </summary>
    public void resetClick(System.Object Sender) {
       ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel b = new ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel(null);
       test.Bevel.Assign(b);
       b.Free();
       SetLabels();
    }

    public void cmbEdgeChange(System.Object Sender) {
       test.Bevel.EdgeStyle = (TLMDEdgeStyle) ((byte) cmbEdge.ItemIndex);
    }

    /// <summary>
    /// Moves focus to st whenever tb4 is entered.
    /// </summary>
    public void tb4Enter(System.Object Sender) {
       st.SetFocus();
    }

    public void FormCreate(System.Object Sender) {
    }

    #endregion

    #region user code

    /// <summary>
    /// Mirror of the change handlers: each bevel property is written to its control. Enum ordinals
    /// become ItemIndex values, each radio button is checked only for its own Mode, and each side
    /// check box tests its own flag bit.
    /// </summary>
    public void SetLabels() {
       ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel b = test.Bevel;
       edwo.Value = (int) b.WidthOuter;
       edwi.Value = (int) b.WidthInner;
       edbiw.Value = (int) b.BorderInnerWidth;
       edbiw2.Value = (int) b.BorderInnerWidth;
       edbiw3.Value = (int) b.BorderInnerWidth;
       edbw.Value = (int) b.BorderWidth;
       cmbb.SelectedColor = b.BorderColor;
       cmbb2.SelectedColor = b.BorderColor;
       cmbb3.SelectedColor = b.BorderColor;
       cmbL.SelectedColor = b.LightColor;
       cmbs.SelectedColor = b.ShadowColor;
       cmb.ItemIndex = (sbyte) b.StyleInner;
       cmb1.ItemIndex = (sbyte) b.StyleOuter;
       cmbEdge.ItemIndex = (sbyte) b.EdgeStyle;
       rbStandard.Checked = (b.Mode == TLMDBevelMode.bmStandard);
       rbCustom.Checked = (b.Mode == TLMDBevelMode.bmCustom);
       rbEdge.Checked = (b.Mode == TLMDBevelMode.bmEdge);
       rbWindow.Checked = (b.Mode == TLMDBevelMode.bmWindows);
       cbLeft.Checked = ((b.BorderSides & TLMDFrameSides.fsLeft) != 0);
       cbRight.Checked = ((b.BorderSides & TLMDFrameSides.fsRight) != 0);
       cbTop.Checked = ((b.BorderSides & TLMDFrameSides.fsTop) != 0);
       cbBottom.Checked = ((b.BorderSides & TLMDFrameSides.fsBottom) != 0);
       cmbStandard.ItemIndex = (sbyte) b.StandardStyle;
    }
    #endregion

    #region initializer
    /// <summary>
    /// Runs the class constructor of Unit before this form type is first used, so its static setup
    /// has already happened.
    /// </summary>
    static TLMDBevelEditorDlg() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
    }
    #endregion

    #region inherited methods
    /// <summary>
    /// Creates the form and builds its controls with CreateFormControls.
    /// </summary>
    public TLMDBevelEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner) { CreateFormControls(); }
    /// <summary>
    /// Passes straight to the matching base constructor and does not call CreateFormControls.
    /// </summary>
    public TLMDBevelEditorDlg(System.ComponentModel.Component AOwner , int Dummy ,[global::System.Runtime.InteropServices.In] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d a = default(Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)) : base(AOwner , Dummy , a) {}
    #endregion
  }
}
