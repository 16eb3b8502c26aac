// Stand-in for Borland's unit Borland.Vcl.Dialogs (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Dialogs
{
    public partial class TColorDialog : TCommonDialog
    {
        public TColorDialog() : this(null) { }
        public TColorDialog(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    [global::System.Flags] public enum TColorDialogOptions { cdFullOpen = 0x1, cdPreventFullOpen = 0x2, cdShowHelp = 0x4, cdSolidColor = 0x8, cdAnyColor = 0x10 }
    /// <summary>
    /// A common dialog of the host. This host shows no dialog window: Execute raises OnShow, where the
    /// user's part is played (a handler chooses, e.g. sets FileName), then OnClose; what was chosen
    /// is what Execute reports.
    /// </summary>
    public partial class TCommonDialog : global::Borland.Vcl.Classes.TComponentRoot
    {
        public TCommonDialog() : this(null) { }
        public TCommonDialog(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
        public global::Borland.Vcl.Classes.TNotifyEvent OnShow;
        public global::Borland.Vcl.Classes.TNotifyEvent OnClose;
        protected internal virtual void DoShow() { if (OnShow != null) OnShow(this); }
        protected internal virtual void DoClose() { if (OnClose != null) OnClose(this); }
        public virtual bool Execute() { DoShow(); DoClose(); return false; }
        /// <summary>Execute with the window that owns the dialog.</summary>
        public virtual bool Execute(uint ParentWnd) { return Execute(); }
    }
    [global::System.Flags] public enum TFindOptions { frDown = 0x1, frFindNext = 0x2, frHideMatchCase = 0x4, frHideWholeWord = 0x8, frHideUpDown = 0x10, frMatchCase = 0x20, frDisableMatchCase = 0x40, frDisableUpDown = 0x80, frDisableWholeWord = 0x100, frReplace = 0x200, frReplaceAll = 0x400, frWholeWord = 0x800, frShowHelp = 0x1000 }
    [global::System.Flags] public enum TFontDialogOptions { fdAnsiOnly = 0x1, fdTrueTypeOnly = 0x2, fdEffects = 0x4, fdFixedPitchOnly = 0x8, fdForceFontExist = 0x10, fdNoFaceSel = 0x20, fdNoOEMFonts = 0x40, fdNoSimulations = 0x80, fdNoSizeSel = 0x100, fdNoStyleSel = 0x200, fdNoVectorFonts = 0x400, fdShowHelp = 0x800, fdWysiwyg = 0x1000, fdLimitSize = 0x2000, fdScalableOnly = 0x4000, fdApplyButton = 0x8000 }
    public enum TMsgDlgBtn { mbYes, mbNo, mbOK, mbCancel, mbAbort, mbRetry, mbIgnore, mbAll, mbNoToAll, mbYesToAll, mbHelp }
    [global::System.Flags] public enum TMsgDlgButtons { mbYes = 0x1, mbNo = 0x2, mbOK = 0x4, mbCancel = 0x8, mbAbort = 0x10, mbRetry = 0x20, mbIgnore = 0x40, mbAll = 0x80, mbNoToAll = 0x100, mbYesToAll = 0x200, mbHelp = 0x400 }
    public enum TMsgDlgType { mtWarning, mtError, mtInformation, mtConfirmation, mtCustom }
    /// <summary>The open-file dialog: the settings it is given, and the file(s) chosen in it.</summary>
    public partial class TOpenDialog : TCommonDialog
    {
        private readonly global::Borland.Vcl.Classes.TStringList FFiles = new global::Borland.Vcl.Classes.TStringList();
        public TOpenDialog() : this(null) { }
        public TOpenDialog(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public string FileName = "";
        public string Filter = "";
        public int FilterIndex = 1;
        public string InitialDir = "";
        public string Title = "";
        public string DefaultExt = "";
        public TOpenOptions Options = TOpenOptions.ofHideReadOnly | TOpenOptions.ofEnableSizing;
        public global::Borland.Vcl.Classes.TStrings Files { get { return FFiles; } }
        public global::Borland.Vcl.Forms.TCloseQueryEvent OnCanClose;
        public global::Borland.Vcl.Classes.TNotifyEvent OnFolderChange;
        public global::Borland.Vcl.Classes.TNotifyEvent OnSelectionChange;
        public global::Borland.Vcl.Classes.TNotifyEvent OnTypeChange;
        /// <summary>True when a file was chosen (and OnCanClose let the dialog close); Files then holds it. The file the
        /// user's part picks (OnShow sets FileName) is the dialog's selection: DoSelectionChange is raised for it.</summary>
        public override bool Execute() { return Execute(0u); }
        public override bool Execute(uint ParentWnd)
        {
            FFiles.Clear();
            DoShow();
            if (FileName != "") DoSelectionChange();
            global::System.Runtime.InteropServices.GCHandle h = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
            bool Chosen;
            try { Chosen = LaunchDialog(global::System.Runtime.InteropServices.GCHandle.ToIntPtr(h)); }
            finally { h.Free(); }
            bool CanClose = true;
            if (Chosen && OnCanClose != null) OnCanClose(this, ref CanClose);
            DoClose();
            bool Result = CanClose && Chosen;
            if (Result && FFiles.Count == 0) FFiles.Add(FileName);
            return Result;
        }
        /// <summary>Runs the host's file dialog on DialogData (this dialog; see CommDlg.GetOpenFileName): true when a file was chosen.</summary>
        protected internal virtual global::Borland.Delphi.System.LongBool LaunchDialog(global::System.IntPtr DialogData) { return global::Borland.Vcl.CommDlg.Unit.GetOpenFileName(DialogData); }
        /// <summary>The selection in the dialog changed: raises OnSelectionChange.</summary>
        protected internal virtual void DoSelectionChange() { if (OnSelectionChange != null) OnSelectionChange(this); }
        /// <summary>The dialog template resource that extends the host's dialog.</summary>
        public string Template = "";
    }
    [global::System.Flags] public enum TOpenOptions { ofReadOnly = 0x1, ofOverwritePrompt = 0x2, ofHideReadOnly = 0x4, ofNoChangeDir = 0x8, ofShowHelp = 0x10, ofNoValidate = 0x20, ofAllowMultiSelect = 0x40, ofExtensionDifferent = 0x80, ofPathMustExist = 0x100, ofFileMustExist = 0x200, ofCreatePrompt = 0x400, ofShareAware = 0x800, ofNoReadOnlyReturn = 0x1000, ofNoTestFileCreate = 0x2000, ofNoNetworkButton = 0x4000, ofNoLongNames = 0x8000, ofOldStyleDialog = 0x10000, ofNoDereferenceLinks = 0x20000, ofEnableIncludeNotify = 0x40000, ofEnableSizing = 0x80000, ofDontAddToRecent = 0x100000, ofForceShowHidden = 0x200000 }
    [global::System.Flags] public enum TPrintDialogOptions { poPrintToFile = 0x1, poPageNums = 0x2, poSelection = 0x4, poWarning = 0x8, poHelp = 0x10, poDisablePrintToFile = 0x20 }
    public partial class TSaveDialog : TOpenDialog
    {
        public TSaveDialog() : this(null) { }
        public TSaveDialog(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>There is no user here to answer: the box is not shown and the answer is the first button offered (mrOk for mbOK).</summary>
        public static int MessageDlg(string Msg, TMsgDlgType DlgType, TMsgDlgButtons Buttons, int HelpCtx)
        {
            if ((Buttons & TMsgDlgButtons.mbOK) != 0) return 1;
            if ((Buttons & TMsgDlgButtons.mbYes) != 0) return 6;
            return 2;
        }
        /// <summary>There is no user here to read it: the message is not shown.</summary>
        public static void ShowMessage(string Msg) { }
    }
}

// Members the design-time editors use (part 005).
namespace Borland.Vcl.Dialogs
{
    public partial class TColorDialog
    {
        private global::Borland.Vcl.Classes.TStrings FCustomColors;
        /// <summary>The colour chosen (the dialog opens on it).</summary>
        public global::Borland.Vcl.Graphics.TColor Color { get; set; }
        public global::Borland.Vcl.Classes.THelpContext HelpContext { get; set; }
        /// <summary>The custom colours, as lines "ColorA=hex" ... "ColorP=hex".</summary>
        public global::Borland.Vcl.Classes.TStrings CustomColors { get { if (FCustomColors == null) FCustomColors = new global::Borland.Vcl.Classes.TStringList(); return FCustomColors; } set { CustomColors.Assign(value); } }
        public TColorDialogOptions Options { get; set; }
        /// <summary>True when a colour was chosen: the OnShow handler (the user's part) set Color to another colour.</summary>
        public override bool Execute()
        {
            global::Borland.Vcl.Graphics.TColor before = Color;
            DoShow();
            DoClose();
            return Color != before;
        }
    }
}

// Members the list editor dialogs and 007's wave dialogs use (part 003).
namespace Borland.Vcl.Dialogs
{
    /// <summary>One open-dialog option (the bit numbers of TOpenOptions).</summary>
    public enum TOpenOption { ofReadOnly, ofOverwritePrompt, ofHideReadOnly, ofNoChangeDir, ofShowHelp, ofNoValidate, ofAllowMultiSelect, ofExtensionDifferent, ofPathMustExist, ofFileMustExist, ofCreatePrompt, ofShareAware, ofNoReadOnlyReturn, ofNoTestFileCreate, ofNoNetworkButton, ofNoLongNames, ofOldStyleDialog, ofNoDereferenceLinks, ofEnableIncludeNotify, ofEnableSizing, ofDontAddToRecent, ofForceShowHidden }
}
namespace Borland.Vcl.Dialogs
{
    public partial class TCommonDialog
    {
        /// <summary>The dialog's window while it is shown; the host shows no dialog window, so there is none (0).</summary>
        public uint Handle { get { return 0; } }
    }
    public partial class TOpenDialog
    {
        /// <summary>The area of the dialog's own controls, in its client coordinates; with no dialog window it is empty.</summary>
        protected internal virtual global::Borland.Vcl.Types.TRect GetStaticRect() { global::Borland.Vcl.Types.TRect r; global::Borland.Vcl.Windows.Unit.GetClientRect(Handle, out r); return r; }
    }
}

// The font dialog part 002's font getter opens (pLMDCPGetCore.LMDCPGetFont).
namespace Borland.Vcl.Dialogs
{
    public partial class TFontDialog : TCommonDialog
    {
        private global::Borland.Vcl.Graphics.TFont FFont = new global::Borland.Vcl.Graphics.TFont();
        public TFontDialog() : this(null) { }
        public TFontDialog(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        /// <summary>The font chosen (the dialog opens on a copy of the one assigned).</summary>
        public global::Borland.Vcl.Graphics.TFont Font { get { return FFont; } set { FFont.Assign(value); } }
        public global::Borland.Vcl.Classes.THelpContext HelpContext { get; set; }
        public TFontDialogOptions Options { get; set; }
        /// <summary>True when a font was chosen: the OnShow handler (the user's part) changed the font.</summary>
        public override bool Execute()
        {
            string before = FFont.Name + "|" + FFont.Size + "|" + FFont.Style + "|" + FFont.Color;
            DoShow();
            DoClose();
            return FFont.Name + "|" + FFont.Size + "|" + FFont.Style + "|" + FFont.Color != before;
        }
    }
}
