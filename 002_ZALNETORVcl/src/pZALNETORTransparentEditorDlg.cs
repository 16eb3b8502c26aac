/*
 * Two small editor forms built the same way. Each has a preview control test whose sub-object is
 * edited live through the form's controls, a SetLabels method that reads that sub-object back into
 * them, and an FShow flag set on the first activation. TLMDTransparentEditorDlg edits an image's
 * TransparentStyle color and mode and shows a caption for the mode taken from strl.
 * TLMDSmallBarEditorDlg edits a progress control's SmallBar color, bar count, spacing and auto
 * size. Each loads its color combo's custom colors when the form is created and saves them when it
 * closes.
 */
using Borland.Delphi;
namespace ZALNETOR.Vcl
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.ExtCtrls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.StdCtrls;
    using ZALNETOR.Vcl.Units;
    [TUnitName("ZALNETOR.Vcl.pZALNETORTransparentEditorDlg")]
    public class TLMDTransparentEditorDlg : TForm
    {
        public TBevel Bevel1;
        public TLabel Label5;
        public TLMDColorComboBox cmbc;
        public TLabel Label1;
        public TComboBox cmb;
        //
        // ZALNETORDrawEdge1: TLMDDrawEdge
        //
        public TLMDDrawEdge ZALNETORDrawEdge1;
        //
        // lbl: TLMDSimpleLabel
        //
        public TLMDSimpleLabel lbl;
        //
        // ZALNETORFill1: TLMDFill
        //
        public TLMDFill ZALNETORFill1;
        public TLMDNImage test;
        public TLMDDockSpeedButton dlgl;
        public TLMDStringList strl;
        public TButton ok;
        public TButton Button1;
        /// <summary>
        /// False from FormCreate until the first FormActivate; cmbcChange and cmbChange call
        /// SetLabels only while it is true.
        /// </summary>
        internal bool FShow;
        public TLMDTransparentEditorDlg(Component AOwner) : 
                base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TLMDTransparentEditorDlg(Component AOwner, [DefaultParameterValue(0)] int Dummy) : 
                base(AOwner, Dummy)
        {
        }
        // ------------------ Event handlers ------------------

        public void FormCreate(object Sender)
        {
            pZALNETORCommon.ZALNETORComLoadDelphiCustomColor(((TLMDCustomColorComboBox)(cmbc)).CustomColors);
            FShow = false;
            intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
        }

        public void cmbcChange(object Sender)
        {
            ((TLMDCustomNImage)(test)).TransparentStyle.Color = ((TLMDCustomColorComboBox)(cmbc)).SelectedColor;
            if (FShow)
            {
                SetLabels();
            }
        }

        public void dlglClick(object Sender)
        {
            ((TLMDCustomColorComboBox)(cmbc)).Execute();
        }

        public void FormClose(object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
        {
            pZALNETORCommon.ZALNETORComSaveDelphiCustomColor(((TLMDCustomColorComboBox)(cmbc)).CustomColors);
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
            ((TLMDCustomNImage)(test)).TransparentStyle.Mode = ((TLMDTransparentMode)((byte)(cmb.ItemIndex)));
            if (FShow)
            {
                SetLabels();
            }
        }

        /// <summary>
        /// Copies TransparentStyle into the color combo and the mode combo and sets the caption
        /// that describes the current mode.
        /// </summary>
        public void SetLabels()
        {
            TLMDTransparent a;
            a = ((TLMDCustomNImage)(test)).TransparentStyle;
            ((TLMDCustomColorComboBox)(cmbc)).SelectedColor = a.Color;
            cmb.ItemIndex = (int)((sbyte)((int)(a.Mode)));
            // The mode's ordinal is used as an index into the first string list of strl, so that
            // list needs one line per mode in enum order. For example, mode ordinal 2 shows its
            // third line.
            lbl.Caption = strl.get_Items(0).Items.get_Strings((int)((sbyte)((int)(a.Mode))));
        }
    }

    /// <summary>
    /// Edits the SmallBar of a progress preview. None of its change handlers call SetLabels, which
    /// runs only after a reset.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pZALNETORSmallBarEditorDlg")]
    public class TLMDSmallBarEditorDlg : TForm
    {
        public TBevel Bevel1;
        public TLMDColorComboBox cmbb;
        public TLabel Label1;
        public TLMDSpinEdit spinc;
        public TLMDSpinEdit spinh;
        public TLMDSpinEdit spinv;
        public TLabel Label2;
        public TLabel Label3;
        public TLabel Label4;
        public TCheckBox chk;
        public TLMDProgress test;
        public TButton ok;
        public TButton Button1;
        public TButton reset;
        public TLMDDockSpeedButton dlgb;
        internal bool FShow;
        public TLMDSmallBarEditorDlg(Component AOwner) : 
                base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TLMDSmallBarEditorDlg(Component AOwner, [DefaultParameterValue(0)] int Dummy) : 
                base(AOwner, Dummy)
        {
        }
        // ------------------ Event handlers ------------------

        public void FormCreate(object Sender)
        {
            pZALNETORCommon.ZALNETORComLoadDelphiCustomColor(((TLMDCustomColorComboBox)(cmbb)).CustomColors);
            FShow = false;
            intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
            ((TLMDCustomProgress)(test)).CtlXP = false;
        }

        /// <summary>
        /// Hands a newly created default TLMDSmallBar to the preview. The try/finally frees the
        /// temporary even if the assignment throws, and SetLabels then runs after the finally
        /// block.
        /// </summary>
        public void resetClick(object Sender)
        {
            TLMDSmallBar l;
            l = new TLMDSmallBar(null);
            try
            {
                ((TLMDCustomProgress)(test)).SmallBar = l;
            }
            finally
            {
                l.Free();
            }
            SetLabels();
        }

        public void FormActivate(object Sender)
        {
            if (!FShow)
            {
                FShow = true;
            }
        }

        public void FormClose(object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
        {
            // Saves cmbb's custom colors on every close, pairing with the load in FormCreate.
            pZALNETORCommon.ZALNETORComSaveDelphiCustomColor(((TLMDCustomColorComboBox)(cmbb)).CustomColors);
        }

        public void dlgbClick(object Sender)
        {
            ((TLMDCustomColorComboBox)(cmbb)).Execute();
        }

        public void chkClick(object Sender)
        {
            ((TLMDCustomProgress)(test)).SmallBar.AutoSize = chk.Checked;
        }

        /// <summary>
        /// Shared handler for the three spin edits, chosen by comparing Sender by reference. Each
        /// value is read with AsInteger and narrowed to byte before it is stored in BarCount,
        /// HSpace or VSpace.
        /// </summary>
        public void spincChange(object Sender)
        {
            TLMDSmallBar a;
            a = ((TLMDCustomProgress)(test)).SmallBar;
            if ((object)(Sender) == (object)(spinc))
            {
                ((TLMDCustomProgress)(test)).SmallBar.BarCount = ((System.Byte)(((TLMDCustomMaskEdit)(spinc)).AsInteger()));
            }
            else if ((object)(Sender) == (object)(spinh))
            {
                ((TLMDCustomProgress)(test)).SmallBar.HSpace = ((System.Byte)(((TLMDCustomMaskEdit)(spinh)).AsInteger()));
            }
            else if ((object)(Sender) == (object)(spinv))
            {
                ((TLMDCustomProgress)(test)).SmallBar.VSpace = ((System.Byte)(((TLMDCustomMaskEdit)(spinv)).AsInteger()));
            }
        }

        public void cmbbChange(object Sender)
        {
            ((TLMDCustomProgress)(test)).SmallBar.BarColor = ((TLMDCustomColorComboBox)(cmbb)).SelectedColor;
        }

        /// <summary>
        /// Reads the SmallBar settings back into the color combo, the three spin edits and the
        /// AutoSize check box.
        /// </summary>
        public void SetLabels()
        {
            TLMDSmallBar a;
            a = ((TLMDCustomProgress)(test)).SmallBar;
            ((TLMDCustomColorComboBox)(cmbb)).SelectedColor = a.BarColor;
            spinc.Value = ((int)(a.BarCount));
            spinh.Value = ((int)(a.HSpace));
            spinv.Value = ((int)(a.VSpace));
            chk.Checked = a.AutoSize;
        }
    }
}
