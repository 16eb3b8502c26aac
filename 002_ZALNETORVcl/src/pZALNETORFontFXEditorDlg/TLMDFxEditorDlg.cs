/*
 * Editor dialog for a 3D caption effect, previewed on the label test. Each control's change
 * handler writes its value into test.FontFX, cast to a 3D caption, and then calls SetLabels to
 * read every property back into the controls. FShow starts false in FormCreate and turns true on
 * the first FormActivate, so changes made while the form is still loading do not call SetLabels.
 * The custom colours of cmbL are loaded on create and saved on close, and cmbs's enhanced colour
 * dialog is given the same list.
 */
namespace ZALNETOR.Vcl.pZALNETORFontFXEditorDlg
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ZALNETOR.Vcl.ZALNETORGraph;

    public partial class TLMDFxEditorDlg : Borland.Vcl.Forms.TForm
    {
        public Borland.Vcl.ComCtrls.TPageControl nb;
        public Borland.Vcl.StdCtrls.TLabel Label1;
        public Borland.Vcl.StdCtrls.TComboBox cmb;
        public Borland.Vcl.StdCtrls.TLabel Label5;
        public Borland.Vcl.StdCtrls.TLabel Label6;
        public Borland.Vcl.ExtCtrls.TBevel Bevel1;
        public ZALNETOR.Vcl.ZALNETORLabel.TLMDLabel test;
        public Borland.Vcl.StdCtrls.TLabel Label3;
        public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit lidepth;
        public Borland.Vcl.StdCtrls.TLabel rt;
        public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit anglev;
        public Borland.Vcl.StdCtrls.TLabel Label2;
        public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbL;
        public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbs;
        public Borland.Vcl.StdCtrls.TLabel Label4;
        public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit shDepth;
        public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit trac;
        public Borland.Vcl.StdCtrls.TLabel Label7;
        public ZALNETOR.Vcl.ZALNETORDockButton.TLMDDockButton dlgl;
        public ZALNETOR.Vcl.ZALNETORDockButton.TLMDDockButton dlgs;
        public Borland.Vcl.ComCtrls.TTabSheet TabSheet1;
        public Borland.Vcl.ComCtrls.TTabSheet TabSheet2;
        public Borland.Vcl.StdCtrls.TButton ok;
        public Borland.Vcl.StdCtrls.TButton Button1;
        public Borland.Vcl.StdCtrls.TButton reset;
        /// <summary>
        /// Gate for the SetLabels calls in the change handlers. It is false from FormCreate until
        /// the first activation.
        /// </summary>
        internal bool FShow;
        /// <summary>
        /// Loads the stored custom colour list into cmbL, so the colour pickers open with the saved
        /// palette.
        /// </summary>
        public void FormCreate(object Sender)
        {
            ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComLoadDelphiCustomColor((cmbL.CustomColors));
            this.FShow = false;
        }

        /// <summary>
        /// ItemIndex maps straight onto TLMDThreeDStyle by ordinal, so the combo items must follow
        /// the enum order. For example, item 2 selects the style whose ordinal is 2.
        /// </summary>
        public void cmbChange(object Sender)
        {
            ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(test.FontFX)).Style = (TLMDThreeDStyle)(byte)(cmb.ItemIndex);
            if (FShow)
                SetLabels();
        }

        /// <summary>
        /// Shared change handler for the four spin edits. Sender picks which caption property
        /// receives the truncated spin value.
        /// </summary>
        public void edchange(object Sender)
        {
            ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption A = test.FontFX;
            if (object.ReferenceEquals(Sender, anglev))
            {
                // Wraps a full turn to 0, so the stored angle stays in 0..359.
                if (anglev.Value == 360)
                    anglev.Value = 0;
                // Truncate drops any fraction before the value is narrowed to ushort and cast to
                // TLMDAngle.
                A.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)(ushort)(System.Math.Truncate((double)anglev.Value));
            }
            else if (object.ReferenceEquals(Sender, lidepth))
                ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).LightDepth = (byte)(System.Math.Truncate((double)lidepth.Value));
            else if (object.ReferenceEquals(Sender, shDepth))
                ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).ShadowDepth = (byte)(System.Math.Truncate((double)shDepth.Value));
            else if (object.ReferenceEquals(Sender, trac))
                ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).Tracing = (int)(System.Math.Truncate((double)trac.Value));
            // Refreshes every control from the caption, so the controls show the values as the
            // caption holds them.
            if (FShow)
                SetLabels();
        }

        /// <summary>
        /// Shared handler for the light and shadow colour combos. Sender decides which caption
        /// colour is set.
        /// </summary>
        public void cmbc(object Sender)
        {
            ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption A = test.FontFX;
            if (object.ReferenceEquals(Sender, cmbL))
                ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).LightColor = cmbL.SelectedColor;
            else if (object.ReferenceEquals(Sender, cmbs))
                ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).ShadowColor = cmbs.SelectedColor;
            if (FShow)
                SetLabels();
        }

        /// <summary>
        /// Assigns a newly constructed caption to test.FontFX and then shows its settings in the
        /// controls. The temporary object is freed in the finally block even if the assignment
        /// throws.
        /// </summary>
        public void resetClick(object Sender)
        {
            ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption defaults = new ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption(((System.MarshalByRefObject)null));
            try
            {
                test.FontFX = defaults;
            }
            finally
            {
                ((ZALNETOR.Vcl.ZALNETORObject.TLMDObject)(defaults)).Free();
            }

            // Runs whatever FShow holds, so a reset is always mirrored in the controls.
            SetLabels();
        }

        /// <summary>
        /// Marks the form as shown on its first activation. Later change handlers then resync the
        /// controls.
        /// </summary>
        public void FormActivate(object Sender)
        {
            if (!FShow)
                FShow = true;
        }

        /// <summary>
        /// dlgl opens cmbL's colour dialog. Any other sender opens cmbs's enhanced dialog, which is
        /// passed cmbL's custom colours, so both pickers work from one list.
        /// </summary>
        public void dlgsClick(object Sender)
        {
            if (object.ReferenceEquals(Sender, dlgl))
                cmbL.Execute();
            else
                cmbs.ExecuteEnh((cmbL.CustomColors));
        }

        /// <summary>
        /// Saves cmbL's custom colour list, the one list handed to both colour dialogs.
        /// </summary>
        public void FormClose(object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
        {
            ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComSaveDelphiCustomColor((cmbL.CustomColors));
        }

        /// <summary>
        /// Copies every caption property into its control. The angle is copied only while anglev is
        /// visible.
        /// </summary>
        public void SetLabels()
        {
            ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption A = test.FontFX;
            trac.Value = ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).Tracing;
            if (anglev.Visible)
                anglev.Value = (int)A.Angle;
            lidepth.Value = (int)(((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).LightDepth);
            shDepth.Value = (int)(((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).ShadowDepth);
            cmbL.SelectedColor = ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).LightColor;
            cmbs.SelectedColor = ((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).ShadowColor;
            cmb.ItemIndex = (int)((TLMDThreeDStyle)(((ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption)(A)).Style));
        }

        public TLMDFxEditorDlg(System.ComponentModel.Component AOwner)
           : base(AOwner)
        {
            // Builds the form's controls after the base form is constructed.
            CreateFormControls();
        }

        /// <summary>
        /// Forces Unit's static constructor to run before this class is first used.
        /// </summary>
        static TLMDFxEditorDlg()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// Overload that passes Dummy and A through to the base form. Unlike the one-argument
        /// constructor, it does not call CreateFormControls.
        /// </summary>
        public TLMDFxEditorDlg(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In(), DefaultParameterValue(Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d.fsNormal)] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d A)
           : base(AOwner, Dummy, A)
        {
        }
    }
}
