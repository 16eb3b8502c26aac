/*
 * Editor dialog for the transparency style of the preview image test. cmb chooses the mode and
 * cmbc the colour, and each handler writes into test.TransparentStyle. After the first activation,
 * each change calls SetLabels, which reloads both controls and sets lbl to the description text
 * for the current mode, taken from the first list in strl. Custom colours of cmbc are loaded on
 * create and saved on close.
 */
namespace ZALNETOR.Vcl.pZALNETORTransparentEditorDlg
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ZALNETOR.Vcl.ZALNETORTransparent;

    public partial class TLMDTransparentEditorDlg : Borland.Vcl.Forms.TForm
    {
        public Borland.Vcl.ExtCtrls.TBevel Bevel1;
        public Borland.Vcl.StdCtrls.TLabel Label5;
        public ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox cmbc;
        public Borland.Vcl.StdCtrls.TLabel Label1;
        public Borland.Vcl.StdCtrls.TComboBox cmb;
        public ZALNETOR.Vcl.ZALNETORDrawEdge.TLMDDrawEdge ZALNETORDrawEdge1;
        public ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel lbl;
        public ZALNETOR.Vcl.ZALNETORFill.TLMDFill ZALNETORFill1;
        public ZALNETOR.Vcl.LMDNImage.TLMDNImage test;
        public ZALNETOR.Vcl.ZALNETORDockSpeedButton.TLMDDockSpeedButton dlgl;
        public ZALNETOR.Vcl.ZALNETORStringList.TLMDStringList strl;
        public Borland.Vcl.StdCtrls.TButton ok;
        public Borland.Vcl.StdCtrls.TButton Button1;
        /// <summary>
        /// Gate for SetLabels in the change handlers. It is false until the first FormActivate.
        /// </summary>
        internal bool FShow;
        /// <summary>
        /// Builds the form's controls after the base form is constructed.
        /// </summary>
        public TLMDTransparentEditorDlg(System.ComponentModel.Component AOwner)
           : base(AOwner)
        {
            CreateFormControls();
        }

        public void FormCreate(object Sender)
        {
            ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComLoadDelphiCustomColor((cmbc.CustomColors));
            this.FShow = false;
        }

        public void cmbcChange(object Sender)
        {
            // Writes the chosen colour into the transparency style, then resyncs the controls once
            // the form has been shown.
            test.TransparentStyle.Color = cmbc.SelectedColor;
            if (this.FShow)
                this.SetLabels();
        }

        /// <summary>
        /// Opens cmbc's colour dialog.
        /// </summary>
        public void dlglClick(object Sender)
        {
            cmbc.Execute();
        }

        public void FormClose(object Sender, ref Borland.Vcl.Forms.TCloseAction Action)
        {
            ZALNETOR.Vcl.pZALNETORCommon.Unit.ZALNETORComSaveDelphiCustomColor((cmbc.CustomColors));
        }

        public void FormActivate(object Sender)
        {
            if (!FShow)
                FShow = true;
        }

        public void cmbChange(object Sender)
        {
            // ItemIndex converts by ordinal to TLMDTransparentMode, so the combo items must follow
            // the enum order.
            test.TransparentStyle.Mode = (ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode)(byte)(cmb.ItemIndex);
            if (FShow)
                SetLabels();
        }

        /// <summary>
        /// The mode's ordinal indexes both cmb and the first string list of strl. For example,
        /// ordinal 1 selects item 1 and shows string 1. That list needs one entry per mode.
        /// </summary>
        public void SetLabels()
        {
            ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparent A = test.TransparentStyle;
            cmbc.SelectedColor = A.Color;
            cmb.ItemIndex = (int)((TLMDTransparentMode)A.Mode);
            lbl.Caption = strl[0].get_Items().get_Strings((int)((TLMDTransparentMode)A.Mode));
        }

        /// <summary>
        /// Forces Unit's static constructor to run before this class is first used.
        /// </summary>
        static TLMDTransparentEditorDlg()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDTransparentEditorDlg(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In(), DefaultParameterValue(Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d.fsNormal)] Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d A)
           : base(AOwner, Dummy, A)
        {
        }
    }
}
