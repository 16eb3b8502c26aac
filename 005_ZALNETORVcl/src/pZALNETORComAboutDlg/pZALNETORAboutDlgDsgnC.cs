/*
 * Shows a design-time about box whose two check lists mirror option bit masks. FormCreate ticks
 * item i when bit i of the shared global masks is set. FormClose packs the ticks back into masks
 * and writes them to the registry. FormShow builds the captions from FPack, and FormCreate looks
 * in the Windows system directory for a utility executable; only if it exists is the button that
 * launches it shown. A second class is a read-only, dialog-style string property editor with fixed
 * display text, plus a lookup from package identifier to key string.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.CheckLst;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Registry;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.pZALNETORCommon;
using ZALNETOR.Vcl.pLMDURLLabel;
namespace ZALNETOR.Vcl.pZALNETORComAboutDlg
{
    // -------------------------------------------------------------------------- //
    public partial class TLMDAboutDlg : TForm
    {

        public TButton ok;
        public TPageControl lmdvar;
        public TTabSheet TabSheet1;
        public TTabSheet TabSheet2;
        public TPanel Panel1;
        public TImage Image1;
        public TLabel lblversion;
        public TLabel lblversionExt;
        public TLabel lbldesc;
        public TLabel lblcopyright;
        public TBevel bv;
        public TLMDURLLabel ZALNETORSysURLLabel1;
        public TLabel lblquestion;
        public TLMDURLLabel lblsupport;
        public TLabel lblsite;
        public TLabel lblnews;
        public TLMDURLLabel lmdurl1;
        public TLMDURLLabel lmdurl2;
        public TTabSheet TabSheet3;
        public TLabel Label1;
        public TLMDURLLabel LMDURLLabel1;
        public TButton btnReg;
        public TLabel lblComponent;
        public TCheckListBox globalbox;
        public TLabel Label5;
        public TLabel lblZALNETORSettings;
        public TCheckListBox ZALNETORBox;
        public TLabel Label4;
        public TButton Button1;
        /// <summary>
        /// Text placed on the clipboard by Button1Click.
        /// </summary>
        internal String FClipText;
        /// <summary>
        /// Package identifier, fixed in FormCreate to the tools package.
        /// </summary>
        internal TLMDPackageID FPackageID;
        /// <summary>
        /// Full utility path from GetUtilityPath, set in FormCreate; btnRegClick launches it and
        /// its existence decides btnReg's visibility.
        /// </summary>
        internal String FApp;
        /// <summary>
        /// Name inserted into the window and label captions by FormShow.
        /// </summary>
        internal String FPack;

        public void FormShow (Object Sender)
        {
            Caption = "Info " + FPack + "...";
            lblquestion.Caption = "If you have any questions or suggestions regarding " + FPack + " send email to:";
            lblsite.Caption = FPack + " SupportSite:";
            lblnews.Caption = FPack + " Newsgroups:";
            lmdurl2.Caption = "news.vendor.example";
            lmdurl2.Jump = "news://news.vendor.example";
            // Prefixes whatever caption lblComponent held before the form was shown.
            lblComponent.Caption = "Component: " + lblComponent.Caption;
        }

        public void FormCreate (Object Sender)
        {
            // Loop variables run over enum ordinals, which double as bit positions and list
            // indexes below.
            TLMDDsgnGlobalEditorOption globalOption = default(TLMDDsgnGlobalEditorOption);
            TLMDToolsEditorOption toolOption = default(TLMDToolsEditorOption);
            TLMDDsgnGlobalEditorOptions globalOptions = default(TLMDDsgnGlobalEditorOptions);
            TLMDToolsEditorOptions toolOptions = default(TLMDToolsEditorOptions);
            FPackageID = TLMDPackageID.pi_ZALNETOR_TOOLS;
            globalOptions = ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS;
            toolOptions = ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS;
            // Each option's ordinal is both its bit in the mask and its item index in globalbox,
            // so the list items must stay in enum order from geoBrushEditor to geoSetOI. A mask of
            // 5 ticks items 0 and 2. Items are only ever ticked here, never unticked, so anything
            // not set keeps its designed state.
            for (globalOption = TLMDDsgnGlobalEditorOption.geoBrushEditor; globalOption <= TLMDDsgnGlobalEditorOption.geoSetOI; globalOption++)
            {
                if (((int) globalOptions & (1 << (int) globalOption)) != 0)
                    globalbox.set_Checked((int) globalOption, true);
            }

            // Only the first two tool options, bits 0 and 1, have entries in ZALNETORBox.
            for (toolOption = TLMDToolsEditorOption.leoInstallLabeledControls; (int) toolOption <= 1; toolOption++)
            {
                if (((int) toolOptions & (1 << (int) toolOption)) != 0)
                    ZALNETORBox.set_Checked((int) toolOption, true);
            }

            // btnReg appears only when the utility file exists at this path.
            FApp = GetUtilityPath();
            btnReg.Visible = Borland.Vcl.SysUtils.Unit.FileExists(FApp);
            // Always opens on the first page, whatever page was active when the form was designed.
            lmdvar.ActivePage = TabSheet1;
        }

        public void FormClose (Object Sender, ref TCloseAction Action)
        {
            int i = 0, lastIndex = 0;
            Int32 GlobalMask = 0, lastToolIndex = 0;
            Int32 ToolsMask = 0;
            // Rebuilds the mask from zero: a ticked item i sets bit i, so ticks on items 0 and 2
            // give 1 | 4 = 5.
            for (lastIndex = (globalbox.Items.Count - 1), i = 0; i <= lastIndex; i++)
            {
                if (globalbox.get_Checked(i) == true)
                    GlobalMask = 1 << i | GlobalMask;
            }

            // When ZALNETORBox is hidden, its mask is neither built nor written, so the stored
            // value stays as it was.
            if (ZALNETORBox.Visible)
            {
                for (lastToolIndex = (ZALNETORBox.Items.Count - 1), i = 0; i <= lastToolIndex; i++)
                {
                    if (ZALNETORBox.get_Checked(i) == true)
                        ToolsMask = 1 << i | ToolsMask;
                }

            }

            // Both values go into the Shared section of this key; the finally block frees the
            // registry object even if a write throws.
            TRegIniFile reg = new TRegIniFile("SOFTWARE\\" + "ZALNETOR Innovative" + "\\" + "ZALNETOR-Tools 2007");
            try
            {
                reg.WriteInteger("Shared", "EditorOptions", GlobalMask);
                if (ZALNETORBox.Visible) reg.WriteInteger("Shared", "ZALNETOROptions", ToolsMask);
            }
            finally
            {
                reg.Free();
            }
        }

        public void btnRegClick (Object Sender)
        {
            // Opens FApp with the shell's open verb, no parameters and an empty working directory;
            // 1 is the normal show-window mode.
            Borland.Vcl.ShellAPI.Unit.ShellExecute(0, "open", FApp, IntPtr.Zero, "", 1);
        }

        public void Button1Click (Object Sender)
        {
            Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = FClipText;
        }

        /// <summary>
        /// Both constructors run CreateFormControls after the base constructor, so the same setup
        /// happens whichever overload is used.
        /// </summary>
        public TLMDAboutDlg (Component AOwner) : base(AOwner)
        {
            CreateFormControls();
        }

        public TLMDAboutDlg (Component AOwner, [Optional][DefaultParameterValue(0)] int Dummy, [Optional][In][DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)] __n5282dcb73b7e25acd120ba7d Params) : base(AOwner, Dummy, Params)
        {
            CreateFormControls();
        }

        /// <summary>
        /// GetSystemDirectoryW is called twice. With a zero-sized buffer it returns the size
        /// needed, which sets the StringBuilder's length, and the second call fills that buffer. A
        /// backslash is appended only if the path does not already end with one, and then the fixed
        /// file name is added.
        /// </summary>
        static String GetUtilityPath ()
        {
            string Result = "";
            StringBuilder systemDir = new StringBuilder();
            systemDir.Length = (int) Borland.Vcl.Windows.Unit.GetSystemDirectoryW(systemDir, 0);
            Borland.Vcl.Windows.Unit.GetSystemDirectoryW(systemDir, (uint) systemDir.Length);
            Result = systemDir.ToString();
            if (Result[Result.Length - 1] != '\\') Result = Result + "\\";
            Result = Result + "zalnetor07util" + ".exe";
            return Result;
        }

    } /* TLMDAboutDlg */


    public partial class TLMDAboutProperty : TStringProperty
    {

        /// <summary>
        /// paDialog gives the property an ellipsis button, and paReadOnly stops in-place typing, so
        /// the value can only be acted on through the dialog.
        /// </summary>
        public override TPropertyAttributes GetAttributes ()
        {
            return TPropertyAttributes.paDialog | TPropertyAttributes.paReadOnly;
        }

        /// <summary>
        /// The displayed text is fixed, whatever the property holds.
        /// </summary>
        public override String GetValue ()
        {
            return "(About...)";
        }

        public TLMDAboutProperty ([In] IDesigner ADesigner, Int32 APropCount) : base(ADesigner, APropCount)
        {
        }

        /// <summary>
        /// Any identifier not listed, including the tools package that FormCreate assigns, falls
        /// back to the initial value. The ELCORE and ELPRO identifiers share one key.
        /// </summary>
        static String GetPackageKey (TLMDPackageID APackId)
        {
            string result = "LMDTOOLS";
            switch (APackId)
            {
                case TLMDPackageID.pi_ZALNETOR_ELCORE :
                case TLMDPackageID.pi_ZALNETOR_ELPRO :
                    result = "LMDELPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_SEARCH :
                    result = "LMDSEARCHPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_SHELL :
                    result = "LMDSHELLPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_DESIGN :
                    result = "LMDDESIGNPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_FX :
                    result = "LMDFXPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_WEB :
                    result = "LMDWEBPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_SYS :
                    result = "LMDSYSPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_SYNTAX :
                    result = "LMDSYNTAXEDIT";
                    break;
                case TLMDPackageID.pi_ZALNETOR_RTF :
                    result = "LMDRICHPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_IDE :
                    result = "LMDIDETOOLS";
                    break;
                case TLMDPackageID.pi_ZALNETOR_CHART :
                    result = "LMDCHARTPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_SCRIPT :
                    result = "LMDSCRIPTPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_BAR :
                    result = "LMDBARPACK";
                    break;
                case TLMDPackageID.pi_ZALNETOR_STORAGE :
                    result = "LMDSTORAGEPACK";
                    break;
            } /* switch */
            return result;
        }

    } /* TLMDAboutProperty */
} /* namespace ZALNETOR.Vcl.pZALNETORComAboutDlg */
