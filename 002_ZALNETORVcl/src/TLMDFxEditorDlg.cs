/*
 * Editor form for a label's FontFX caption effect. The preview label test carries the effect, and
 * the style combo, the spin edits and the light and shadow color combos write into test.FontFX,
 * mostly through a TLMD3DCaption cast. Once the form has been activated (FShow), each change
 * handler calls SetLabels to read the effect back into the controls. Both color dialogs share the
 * custom color list of cmbL, which is loaded when the form is created and saved when it closes.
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
    [TUnitName("ZALNETOR.Vcl.pZALNETORFontFXEditorDlg")]
    public class TLMDFxEditorDlg : TForm
    {
        public TPageControl nb;
        public TLabel Label1;
        public TComboBox cmb;
        public TLabel Label5;
        public TLabel Label6;
        public TBevel Bevel1;
        public TLMDLabel test;
        public TLabel Label3;
        public TLMDSpinEdit lidepth;
        public TLabel rt;
        public TLMDSpinEdit anglev;
        public TLabel Label2;
        public TLMDColorComboBox cmbL;
        public TLMDColorComboBox cmbs;
        public TLabel Label4;
        public TLMDSpinEdit shDepth;
        public TLMDSpinEdit trac;
        public TLabel Label7;
        public TLMDDockButton dlgl;
        public TLMDDockButton dlgs;
        public TTabSheet TabSheet1;
        public TTabSheet TabSheet2;
        public TButton ok;
        public TButton Button1;
        public TButton reset;
        /// <summary>
        /// False from FormCreate until the first FormActivate; the change handlers refresh the
        /// controls only while it is true.
        /// </summary>
        internal bool FShow;
        public TLMDFxEditorDlg(Component AOwner) : 
                base(AOwner)
        {
        }

        [TIdentifier("CreateNew")]
        public TLMDFxEditorDlg(Component AOwner, [DefaultParameterValue(0)] int Dummy) : 
                base(AOwner, Dummy)
        {
        }
        // ------------------ Event handlers ------------------

        public void FormCreate(object Sender)
        {
            pZALNETORCommon.ZALNETORComLoadDelphiCustomColor(((TLMDCustomColorComboBox)(cmbL)).CustomColors);
            FShow = false;
            intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
        }

        public void cmbChange(object Sender)
        {
            ((TLMD3DCaption)(test.FontFX)).Style = ((TLMDThreeDStyle)((byte)(cmb.ItemIndex)));
            if (FShow)
            {
                SetLabels();
            }
        }

        /// <summary>
        /// Shared handler for the four spin edits, choosing the target property by comparing Sender
        /// by reference.
        /// </summary>
        public void edchange(object Sender)
        {
            TLMDFxCaption a;
            a = test.FontFX;
            if ((object)(Sender) == (object)(anglev))
            {
                // Wraps a full turn back to zero so that Angle stays within 0 to 359. For example,
                // stepping the spin from 359 to 360 shows 0 and sets Angle to 0.
                if (anglev.Value == 360)
                {
                    anglev.Value = 0;
                }
                a.Angle = ((TLMDAngle)((System.UInt16)(anglev.Value)));
            }
            else if ((object)(Sender) == (object)(lidepth))
            {
                ((TLMD3DCaption)(a)).LightDepth = (System.Byte)(lidepth.Value);
            }
            else if ((object)(Sender) == (object)(shDepth))
            {
                ((TLMD3DCaption)(a)).ShadowDepth = (System.Byte)(shDepth.Value);
            }
            else if ((object)(Sender) == (object)(trac))
            {
                ((TLMD3DCaption)(a)).Tracing = (int)(trac.Value);
            }
            if (FShow)
            {
                SetLabels();
            }
        }

        /// <summary>
        /// Shared handler for the light and shadow color combos, each feeding its own TLMD3DCaption
        /// color.
        /// </summary>
        public void cmbc(object Sender)
        {
            TLMDFxCaption a;
            a = test.FontFX;
            if ((object)(Sender) == (object)(cmbL))
            {
                ((TLMD3DCaption)(a)).LightColor = ((TLMDCustomColorComboBox)(cmbL)).SelectedColor;
            }
            else if ((object)(Sender) == (object)(cmbs))
            {
                ((TLMD3DCaption)(a)).ShadowColor = ((TLMDCustomColorComboBox)(cmbs)).SelectedColor;
            }
            if (FShow)
            {
                SetLabels();
            }
        }

        /// <summary>
        /// Gives the preview a newly created default TLMDFxCaption, frees that temporary, and then
        /// refreshes the controls without checking FShow.
        /// </summary>
        public void resetClick(object Sender)
        {
            TLMDFxCaption l;
            l = new TLMDFxCaption(null);
            test.FontFX = l;
            l.Free();
            SetLabels();
        }

        public void FormActivate(object Sender)
        {
            if (!FShow)
            {
                FShow = true;
            }
        }

        /// <summary>
        /// Any sender other than dlgl opens the shadow dialog. It passes cmbL's custom colors, so
        /// both pickers work from one list.
        /// </summary>
        public void dlgsClick(object Sender)
        {
            if ((object)(Sender) == (object)(dlgl))
            {
                ((TLMDCustomColorComboBox)(cmbL)).Execute();
            }
            else
            {
                ((TLMDCustomColorComboBox)(cmbs)).ExecuteEnh(((TLMDCustomColorComboBox)(cmbL)).CustomColors);
            }
        }

        public void FormClose(object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
        {
            // Only cmbL's list is saved, which is also the list the shadow dialog uses.
            pZALNETORCommon.ZALNETORComSaveDelphiCustomColor(((TLMDCustomColorComboBox)(cmbL)).CustomColors);
        }

        public void SetLabels()
        {
            TLMDFxCaption a;
            a = test.FontFX;
            trac.Value = (int)(((TLMD3DCaption)(a)).Tracing);
            // Angle is read back only while the angle spin is visible; otherwise that spin keeps
            // its current value.
            if (((TLMDCustomSpinEdit)(anglev)).Visible)
            {
                anglev.Value = (int)(a.Angle);
            }
            lidepth.Value = (int)(((TLMD3DCaption)(a)).LightDepth);
            shDepth.Value = (int)(((TLMD3DCaption)(a)).ShadowDepth);
            ((TLMDCustomColorComboBox)(cmbL)).SelectedColor = ((TLMD3DCaption)(a)).LightColor;
            ((TLMDCustomColorComboBox)(cmbs)).SelectedColor = ((TLMD3DCaption)(a)).ShadowColor;
            // Style is turned into an item index by its ordinal, matching the cast in cmbChange.
            cmb.ItemIndex = (int)((sbyte)(((int)(((TLMD3DCaption)(a)).Style))));
        }
    }
}
