/*
 * Editor dialog for the small-bar settings of the progress preview test. The spin edits, the bar
 * colour combo and the AutoSize checkbox each write straight into test.SmallBar as they change.
 * SetLabels copies those settings back into the controls and is called after a reset. Custom
 * colours of cmbb are loaded on create and saved on close.
 */
namespace ZALNETOR.Vcl.pZALNETORSmallBarEditorDlg
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    public partial class TLMDSmallBarEditorDlg : Borland.Vcl.Forms.TForm
    {
        public Borland.Vcl.ExtCtrls.TBevel Bevel1;
        public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbb;
        public Borland.Vcl.StdCtrls.TLabel Label1;
        public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit spinc;
        public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit spinh;
        public ZALNETOR.Vcl.ZALNETORSpinEdit.TLMDSpinEdit spinv;
        public Borland.Vcl.StdCtrls.TLabel Label2;
        public Borland.Vcl.StdCtrls.TLabel Label3;
        public Borland.Vcl.StdCtrls.TLabel Label4;
        public Borland.Vcl.StdCtrls.TCheckBox chk;
        public ZALNETOR.Vcl.ZALNETORProgress.TLMDProgress test;
        public Borland.Vcl.StdCtrls.TButton ok;
        public Borland.Vcl.StdCtrls.TButton Button1;
        public Borland.Vcl.StdCtrls.TButton reset;
        public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton dlgb;
        internal bool FShow;
        public void FormCreate(object Sender)
        {
            // Fills cmbb with the stored custom colours before the dialog is used.
            ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComLoadDelphiCustomColor((cmbb.CustomColors));
            this.FShow = false;
            // Turns off CtlXP on the preview when the form is created.
            this.test.CtlXP = false;
        }

        /// <summary>
        /// Assigns a newly constructed small bar to test.SmallBar, frees the temporary in finally
        /// even if the assignment throws, and then reloads the controls from the preview.
        /// </summary>
        public void resetClick(object Sender)
        {
            ZALNETOR.Vcl.ZALNETORSmallBar.TLMDSmallBar B = new ZALNETOR.Vcl.ZALNETORSmallBar.TLMDSmallBar(((System.MarshalByRefObject)null));
            try
            {
                test.SmallBar = B;
            }
            finally
            {
                ((ZALNETOR.Vcl.ZALNETORObject.TLMDObject)(B)).Free();
            }

            this.SetLabels();
        }

        /// <summary>
        /// Sets FShow once, on the first activation.
        /// </summary>
        public void FormActivate(object Sender)
        {
            if (!FShow)
                FShow = true;
        }

        /// <summary>
        /// Persists cmbb's custom colours, including any changed in its dialog during this session.
        /// </summary>
        public void FormClose(object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
        {
            ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComSaveDelphiCustomColor((cmbb.CustomColors));
        }

        /// <summary>
        /// Opens the colour dialog of cmbb.
        /// </summary>
        public void dlgbClick(object Sender)
        {
            cmbb.Execute();
        }

        /// <summary>
        /// AutoSize follows the checkbox state directly.
        /// </summary>
        public void chkClick(object Sender)
        {
            test.SmallBar.AutoSize = chk.Checked;
        }

        /// <summary>
        /// One handler for the three spin edits, with Sender choosing the property. Each value is
        /// narrowed to byte, so anything above 255 wraps: for example, 300 becomes 44.
        /// </summary>
        public void spincChange(object Sender)
        {
            ZALNETOR.Vcl.ZALNETORSmallBar.TLMDSmallBar A = test.SmallBar;
            if (object.ReferenceEquals(Sender, spinc))
                test.SmallBar.BarCount = (byte)(spinc.AsInteger());
            else if (object.ReferenceEquals(Sender, spinh))
                test.SmallBar.HSpace = (byte)(spinh.AsInteger());
            else if (object.ReferenceEquals(Sender, spinv))
                test.SmallBar.VSpace = (byte)(spinv.AsInteger());
        }

        /// <summary>
        /// Applies the picked colour to the bars right away.
        /// </summary>
        public void cmbbChange(object Sender)
        {
            test.SmallBar.BarColor = cmbb.SelectedColor;
        }

        /// <summary>
        /// Copies the preview's bar colour, count, spacings and AutoSize into their controls.
        /// </summary>
        public void SetLabels()
        {
            ZALNETOR.Vcl.ZALNETORSmallBar.TLMDSmallBar A = test.SmallBar;
            cmbb.SelectedColor = A.BarColor;
            spinc.Value = (int)(A.BarCount);
            spinh.Value = (int)(A.HSpace);
            spinv.Value = (int)(A.VSpace);
            chk.Checked = A.AutoSize;
        }

        /// <summary>
        /// Forces Unit's static constructor to run before this class is first used.
        /// </summary>
        static TLMDSmallBarEditorDlg()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDSmallBarEditorDlg(System.ComponentModel.Component AOwner)
           : base(AOwner)
        {
            CreateFormControls();
        }

        /// <summary>
        /// Passes Dummy and A to the base form without calling CreateFormControls.
        /// </summary>
        public TLMDSmallBarEditorDlg(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In(), DefaultParameterValue(Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d.fsNormal)] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d A)
           : base(AOwner, Dummy, A)
        {
        }
    }
}
