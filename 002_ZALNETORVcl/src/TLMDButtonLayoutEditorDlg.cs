/*
 * Editor form for a speed button's ButtonLayout. The preview button test holds the layout being
 * edited, and the spin edits, combo boxes, color combo and check box write their values straight
 * into test.ButtonLayout as they change. SetLabels reads the layout back into those controls. It
 * runs after a reset, and after a spin edit changes once the form has been activated, as tracked
 * by FShow. The custom colors of acmb are loaded through pZALNETORCommon when the form is created
 * and saved back when it closes.
 */
using Borland.Delphi;
namespace ZALNETOR.Vcl
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.ComCtrls;
    using Borland.Vcl.ExtCtrls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.StdCtrls;
    using ZALNETOR.Vcl.Units;
    [TUnitName("ZALNETOR.Vcl.pZALNETORButtonLayoutEditorDlg")]
    public class TLMDButtonLayoutEditorDlg : TForm
    {
        public TBevel Bevel1;
        public TLMDSpeedButton test;
        public TPageControl nb;
        public TLabel Label7;
        public TLabel Label8;
        public TLabel Label3;
        //
        // ZALNETORSimpleLabel1: TLMDSimpleLabel
        //
        public TLMDSimpleLabel ZALNETORSimpleLabel1;
        //
        // ZALNETORSimpleLabel2: TLMDSimpleLabel
        //
        public TLMDSimpleLabel ZALNETORSimpleLabel2;
        //
        // ZALNETORSimpleLabel3: TLMDSimpleLabel
        //
        public TLMDSimpleLabel ZALNETORSimpleLabel3;
        public TLMDSpinEdit spc;
        public TComboBox cmb2;
        public TComboBox cmb;
        //
        // ZALNETORDockSpeedButton1: TLMDDockSpeedButton
        //
        public TLMDDockSpeedButton ZALNETORDockSpeedButton1;
        public TLabel Label4;
        public TLabel Label1;
        public TLabel Label9;
        public TLMDDockSpeedButton ZALNETORDockSpeedButton2;
        public TLMDColorComboBox acmb;
        public TLMDSpinEdit ari;
        public TLMDSpinEdit ars;
        //
        // ZALNETORSimpleLabel4: TLMDSimpleLabel
        //
        public TLMDSimpleLabel ZALNETORSimpleLabel4;
        public TLabel Label2;
        public TComboBox ap;
        public TLMDSpinEdit capX;
        public TLabel Label5;
        public TLMDSpinEdit capY;
        public TLabel Label6;
        public TLMDSimpleLabel ZALNETORSimpleLabel5;
        public TLMDSimpleLabel ZALNETORSimpleLabel6;
        public TTabSheet TabSheet1;
        public TTabSheet TabSheet2;
        public TTabSheet TabSheet3;
        public TLMDButton ok;
        public TLMDButton cancel;
        public TLMDButton reset;
        public TLMDCheckBox chk;
        /// <summary>
        /// False from FormCreate until the first FormActivate; edchange calls SetLabels only while
        /// it is true.
        /// </summary>
        internal bool FShow;
        public TLMDButtonLayoutEditorDlg(Component AOwner) : 
                base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TLMDButtonLayoutEditorDlg(Component AOwner, [DefaultParameterValue(0)] int Dummy) : 
                base(AOwner, Dummy)
        {
        }
        // ------------------ Event handlers ------------------

        public void FormCreate(object Sender)
        {
            pZALNETORCommon.ZALNETORComLoadDelphiCustomColor(((TLMDCustomColorComboBox)(acmb)).CustomColors);
            FShow = false;
            // The theme setting is applied to the whole form first, and then the preview button
            // alone has CtlXP set back to false.
            intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
            ((TLMDCustomSpeedButton)(test)).CtlXP = false;
        }

        /// <summary>
        /// Shared change handler for the five spin edits. Sender is compared by reference to choose
        /// which layout property takes the spin's value. Spacing, OffsetX and OffsetY are reached
        /// through a TLMDGlyphTextLayout cast of the same layout object.
        /// </summary>
        public void edchange(object Sender)
        {
            TLMDButtonLayout a;
            a = ((TLMDCustomSpeedButton)(test)).ButtonLayout;
            if ((object)(Sender) == (object)(spc))
            {
                ((TLMDGlyphTextLayout)(a)).Spacing = (int)(spc.Value);
            }
            else if ((object)(Sender) == (object)(ari))
            {
                a.ArrowIndent = (int)(ari.Value);
            }
            else if ((object)(Sender) == (object)(ars))
            {
                // The spin value is narrowed to byte and used as the ordinal of TLMDDDArrowSize.
                a.ArrowSize = ((TLMDDDArrowSize)((byte)(ars.Value)));
            }
            else if ((object)(Sender) == (object)(capX))
            {
                ((TLMDGlyphTextLayout)(a)).OffsetX = (int)(capX.Value);
            }
            else if ((object)(Sender) == (object)(capY))
            {
                ((TLMDGlyphTextLayout)(a)).OffsetY = (int)(capY.Value);
            }
            if (FShow)
            {
                SetLabels();
            }
        }

        /// <summary>
        /// Restores the defaults by assigning a newly created layout, made with a null owner, onto
        /// the preview's layout and then refreshing the controls. The try/finally frees the
        /// temporary layout even if Assign or SetLabels throws.
        /// </summary>
        public void resetClick(object Sender)
        {
            TLMDButtonLayout l;
            l = new TLMDButtonLayout(null);
            try
            {
                ((TLMDCustomSpeedButton)(test)).ButtonLayout.Assign(l);
                SetLabels();
            }
            finally
            {
                l.Free();
            }
        }

        /// <summary>
        /// Only the first activation changes anything; after that FShow stays true for the life of
        /// the form.
        /// </summary>
        public void FormActivate(object Sender)
        {
            if (!FShow)
            {
                FShow = true;
            }
        }

        public void chkClick(object Sender)
        {
            ((TLMDCustomSpeedButton)(test)).ButtonLayout.Arrow = chk.Checked;
        }

        /// <summary>
        /// Opens the color selection of acmb through its own Execute method.
        /// </summary>
        public void btn(object Sender)
        {
            ((TLMDCustomColorComboBox)(acmb)).Execute();
        }

        /// <summary>
        /// Saves acmb's custom colors on every close, pairing with the load in FormCreate.
        /// </summary>
        public void FormClose(object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
        {
            pZALNETORCommon.ZALNETORComSaveDelphiCustomColor(((TLMDCustomColorComboBox)(acmb)).CustomColors);
        }

        public void acmbChange(object Sender)
        {
            ((TLMDCustomSpeedButton)(test)).ButtonLayout.ArrowColor = ((TLMDCustomColorComboBox)(acmb)).SelectedColor;
            if (!FShow)
            {
                SetLabels();
            }
        }

        /// <summary>
        /// Shared handler for the three combo boxes, which does not call SetLabels. Each ItemIndex
        /// is cast through byte to its enum, so the items of cmb, cmb2 and ap must follow the order
        /// of TLMDAlignment, TLMDTextArrange and TLMDArrowPosition.
        /// </summary>
        public void cmbChange(object Sender)
        {
            TLMDButtonLayout a;
            a = ((TLMDCustomSpeedButton)(test)).ButtonLayout;
            if ((object)(Sender) == (object)(cmb))
            {
                a.Alignment = ((TLMDAlignment)((byte)(cmb.ItemIndex)));
            }
            else if ((object)(Sender) == (object)(cmb2))
            {
                ((TLMDGlyphTextLayout)(a)).AlignText2Glyph = ((TLMDTextArrange)((byte)(cmb2.ItemIndex)));
            }
            else if ((object)(Sender) == (object)(ap))
            {
                a.ArrowPosition = ((TLMDArrowPosition)((byte)(ap.ItemIndex)));
            }
        }

        /// <summary>
        /// Reverse of the change handlers: it copies every edited property of the preview's layout
        /// into its control. Enum values become item indexes by their ordinal through an sbyte
        /// cast, so for example ordinal 1 selects the second item of the combo.
        /// </summary>
        public void SetLabels()
        {
            TLMDButtonLayout a;
            a = ((TLMDCustomSpeedButton)(test)).ButtonLayout;
            ari.Value = a.ArrowIndent;
            ars.Value = (int)(a.ArrowSize);
            spc.Value = (int)(((TLMDGlyphTextLayout)(a)).Spacing);
            capX.Value = (int)(((TLMDGlyphTextLayout)(a)).OffsetX);
            capY.Value = (int)(((TLMDGlyphTextLayout)(a)).OffsetY);
            ((TLMDCustomColorComboBox)(acmb)).SelectedColor = a.ArrowColor;
            chk.Checked = a.Arrow;
            cmb.ItemIndex = (int)((sbyte)((int)(a.Alignment)));
            cmb2.ItemIndex = (int)((sbyte)(((int)(((TLMDGlyphTextLayout)(a)).AlignText2Glyph))));
            ap.ItemIndex = (int)((sbyte)(((int)(a.ArrowPosition))));
        }
    }
}
