/*
 * A VCL form edits several kinds of standard items, each on its own notebook page: AVI clips,
 * bitmaps, generic file paths, wave sounds and text lists. Most buttons and menu items share the
 * single click handler btnWchangeClick, which picks its branch by comparing Sender. Each file
 * dialog opens in the folder last used for its item type and saves the chosen folder back under
 * that type. nbPageChanged creates the wave object cWave when a wave page is shown, SetLabels
 * refreshes the captions for whichever page is active, and FormDestroy frees cWave and
 * ImageListItem.
 */
namespace ZALNETOR.Vcl {
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Vcl.ComCtrls;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Dialogs;
    using Borland.Vcl.ExtCtrls;
    using Borland.Vcl.ExtDlgs;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Menus;
    using Borland.Vcl.StdCtrls;

    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg")]
    public class TLMDStdItemForm : TForm {
        /// <summary>
        /// Windows clipboard format id for plain text; editmenuPopup passes it to HasFormat to
        /// decide whether Paste is offered.
        /// </summary>
        private const ushort CF_TEXT = 1;

        // Fields
        public TButton Button1;
        public TButton Button2;
        public TNotebook nb;
        public TLabel ZALNETORSimpleLabel1;
        public TLabel IndexW;
        public TLabel ZALNETORSimpleLabel3;
        public TLabel ZALNETORSimpleLabel5;
        public TLabel ZALNETORSimpleLabel2;
        public TLMDShSpinEdit edW;
        public TButton btnWchange;
        public TEdit descw;
        public TCheckBox compressedw;
        public TLabel ZALNETORLabel1;
        public TLabel indexb;
        public TLabel ZALNETORLabel4;
        public TLabel ZALNETORLabel5;
        public TLabel dimLabel;
        public TImage img;
        public TLabel ZALNETORLabel2;
        public TLMDShSpinEdit edb;
        public TButton btnbChange;
        public TCheckBox compressedb;
        public TEdit descb;
        public TLabel LMDGLabel1;
        public TLabel indexg;
        public TLabel LMDGLabel4;
        public TLabel dimlabelg;
        public TLabel LMDGLabel2;
        public TLabel LMDGLabel5;
        public TButton btngChange;
        public TCheckBox compressedg;
        public TEdit descg;
        public TLMDShSpinEdit edg;
        public TButton clear;
        public TLabel Label4;
        public TComboBox cmbb;
        public TPanel ZALNETORSimplePanel1;
        public TLabel Label5;
        public TLabel IndexS;
        public TLabel Label6;
        public TLabel Label8;
        public TLabel Label9;
        public TLMDShSpinEdit edS;
        public TEdit descS;
        public TCheckBox compressedS;
        public TLabel ZALNETORSimpleLabel4;
        public TLabel l;
        public TToolBar ToolBar1;
        public TToolButton ToolButton1;
        public TToolButton ToolButton2;
        public TMemo Editor;
        public TPopupMenu editmenu;
        public TMenuItem Cut1;
        public TMenuItem Copy1;
        public TMenuItem Paste1;
        public TMenuItem Delete1;
        public TMenuItem N1;
        public TMenuItem Selectall1;
        public TPopupMenu mfile;
        public TMenuItem mnuOpen;
        public TMenuItem mnuSave;
        public TLabel Label10;
        public TLabel lblWidth;
        public TLabel Label11;
        public TLabel Label12;
        public TLabel Label13;
        public TCheckBox Maske;
        public TCheckBox compress;
        public TLMDShSpinEdit ed3;
        public TLMDShSpinEdit ed2;
        public TEdit desc;
        public TButton ZALNETORButton1;
        public TComboBox cmb;
        public TLMDShSpinEdit ed1;
        public TLabel Count;
        public TCheckBox mk;
        public TComboBox rows;
        public TLabel Label14;
        public TLabel lblsize;
        public TButton aviLoad;
        public TButton aviPlay;
        public TAnimate Ani;
        public TButton btnConvert;
        public TLabel lblframes;
        public TButton Load;
        public TButton Save;
        public TButton Play;
        public TButton btnWClear;
        public TPanel pnlWave;
        public TLabel Label1;
        public TLabel Label2;
        public TLabel Label3;
        public TBevel Bevel1;
        public TLabel format;
        public TLabel size;
        public TLabel bits;
        public TLabel Label23;
        public TLabel Channels;
        public TLabel Label7;
        public TLabel samplerate;
        /// <summary>
        /// Not set up in FormCreate; nbPageChanged creates it on the first visit to either wave
        /// page, and FormDestroy frees it.
        /// </summary>
        public TLMDWave cWave;
        /// <summary>
        /// Starts null (FormCreate), is created by the first btnConvertClick and cleared on later
        /// ones, then holds the captured animation frames until FormDestroy frees it.
        /// </summary>
        public TLMDImageListItem ImageListItem;

        // Methods
        public void btnWchangeClick(Object Sender)
        {
            // Shared click handler. Each block is a separate if rather than an else-if, so the
            // order of the checks does not matter: a sender runs every block whose condition it
            // matches. A sender that matches none does nothing.
            if ((object.Equals(Sender, this.aviLoad))) {
                // The dialog is created with no owner, so nothing else frees it; the finally block
                // must do so even if Execute raises.
                TOpenDialog OpenDialog = new TOpenDialog((System.ComponentModel.Component) null);
                try {
                    OpenDialog.Title = "Load AVI";
                    OpenDialog.FileName = "*.avi";
                    OpenDialog.DefaultExt = "avi";
                    // Opens in the folder last saved under piAVI. After a successful pick, the
                    // chosen file's folder is stored back under the same type, so the next AVI
                    // dialog starts there.
                    OpenDialog.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piAVI);
                    OpenDialog.Filter = "AVI Files (*.avi)|*.avi";
                    OpenDialog.Options = TOpenOptions.ofFileMustExist | TOpenOptions.ofHideReadOnly;
                    if (OpenDialog.Execute()) {
                        // Only the file name is assigned here; playback waits for aviPlay.
                        this.Ani.FileName = OpenDialog.FileName;
                        ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piAVI, Borland.Vcl.SysUtils.Unit.ExtractFilePath(OpenDialog.FileName));
                    }
                } finally {
                    OpenDialog.Free();
                }
            }
            // Playback is started only when a clip name is set; with an empty name the click is
            // ignored.
            if ((object.Equals(Sender, this.aviPlay) && !string.IsNullOrEmpty(this.Ani.FileName))) {
                this.Ani.Active = true;
            }
            if ((object.Equals(Sender, this.btngChange))) {
                TOpenDialog OpenDialog2 = new TOpenDialog((System.ComponentModel.Component) null);
                try {
                    // DefaultExt "*" makes the initial FileName pattern "*.*" on the next line.
                    OpenDialog2.DefaultExt = "*";
                    OpenDialog2.FileName = ("*." + OpenDialog2.DefaultExt);
                    // The filter text is loaded from the VCL resource string SDefaultFilter rather
                    // than written here.
                    OpenDialog2.Filter = Borland.Delphi.System.Unit.LoadResString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SDefaultFilter");
                    OpenDialog2.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piGeneric);
                    OpenDialog2.Options = TOpenOptions.ofFileMustExist | TOpenOptions.ofHideReadOnly;
                    if (OpenDialog2.Execute()) {
                        // A generic item keeps only the chosen path, shown as the caption of
                        // dimlabelg; the file's contents are not read. clearClick empties this
                        // caption.
                        this.dimlabelg.Caption = OpenDialog2.FileName;
                        ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piGeneric, Borland.Vcl.SysUtils.Unit.ExtractFilePath(OpenDialog2.FileName));
                    }
                } finally {
                    OpenDialog2.Free();
                }
            }
            if ((object.Equals(Sender, this.btnbChange))) {
                TOpenPictureDialog PictureDialog = new TOpenPictureDialog((System.ComponentModel.Component) null);
                try {
                    // Extension and filter come from the graphic class TBitmap is registered
                    // under. For example, an extension of "bmp" gives an initial FileName of
                    // "*.bmp".
                    PictureDialog.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(TBitmap.MetaTBitmap.Instance);
                    PictureDialog.FileName = ("*." + PictureDialog.DefaultExt);
                    PictureDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(TBitmap.MetaTBitmap.Instance);
                    PictureDialog.Options = TOpenOptions.ofFileMustExist | TOpenOptions.ofHideReadOnly;
                    PictureDialog.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piBitmap);
                    if (PictureDialog.Execute()) {
                        this.img.Picture.Bitmap.LoadFromFile(PictureDialog.FileName);
                        ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(PictureDialog.FileName));
                    }
                    // This runs whether or not the dialog was confirmed, so the label always
                    // reflects the bitmap currently in img, e.g. a 32 by 16 bitmap gives
                    // "(32x16)".
                    this.dimLabel.Caption = (("(" + Borland.Vcl.SysUtils.Unit.IntToStr(this.img.Picture.Bitmap.Width)) + ("x" + (Borland.Vcl.SysUtils.Unit.IntToStr(this.img.Picture.Bitmap.Height) + ")")));
                } finally {
                    PictureDialog.Free();
                }
            }
            // The wave-page button and the stand-alone Load button share this loading path into
            // cWave. cWave is expected to exist because nbPageChanged created it.
            if ((object.Equals(Sender, this.btnWchange) || object.Equals(Sender, this.Load))) {
                TLMDOpenWaveDialog WAVOpen = new TLMDOpenWaveDialog((System.ComponentModel.Component) null);
                try {
                    WAVOpen.FileName = "*.wav";
                    WAVOpen.DefaultExt = "wav";
                    WAVOpen.Options = TOpenOptions.ofFileMustExist | TOpenOptions.ofHideReadOnly;
                    WAVOpen.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piWave);
                    if (WAVOpen.Execute()) {
                        this.cWave.LoadFromFile(WAVOpen.FileName);
                        ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piWave, Borland.Vcl.SysUtils.Unit.ExtractFilePath(WAVOpen.FileName));
                    }
                    // Called even when the dialog is cancelled, so the captions and button states
                    // always match cWave afterwards.
                    this.SetLabels();
                } finally {
                    WAVOpen.Free();
                }
            }
            if ((object.Equals(Sender, this.Save))) {
                TLMDSaveWaveDialog WAVSave = new TLMDSaveWaveDialog((System.ComponentModel.Component) null);
                try {
                    WAVSave.DefaultExt = "wav";
                    // ofOverwritePrompt makes the dialog ask before replacing an existing file.
                    WAVSave.Options = TOpenOptions.ofHideReadOnly | TOpenOptions.ofOverwritePrompt;
                    WAVSave.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piWave);
                    if (WAVSave.Execute()) {
                        this.cWave.SaveToFile(WAVSave.FileName);
                        ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piWave, Borland.Vcl.SysUtils.Unit.ExtractFilePath(WAVSave.FileName));
                    }
                    this.SetLabels();
                } finally {
                    WAVSave.Free();
                }
            }
            // Play is ignored while cWave holds no data.
            if ((object.Equals(Sender, this.Play) && !this.cWave.Empty)) {
                this.cWave.Play();
            }
            if ((object.Equals(Sender, this.btnWClear))) {
                // After FreeWave, SetLabels shows the placeholder captions and, on the stand-alone
                // page, disables Save, Play and Clear.
                this.cWave.FreeWave();
                this.SetLabels();
            }
            if ((object.Equals(Sender, this.mnuOpen))) {
                TOpenDialog OpenDialog3 = new TOpenDialog((System.ComponentModel.Component) null);
                try {
                    OpenDialog3.FileName = "*.txt";
                    OpenDialog3.DefaultExt = "txt";
                    OpenDialog3.Filter = "Text files (*.txt)|*.txt|All files|*.*";
                    OpenDialog3.Options = TOpenOptions.ofFileMustExist | TOpenOptions.ofHideReadOnly;
                    OpenDialog3.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piText);
                    if (OpenDialog3.Execute()) {
                        // Loading replaces every line of the editor with the file's contents.
                        this.Editor.Lines.LoadFromFile(OpenDialog3.FileName);
                        ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piText, Borland.Vcl.SysUtils.Unit.ExtractFilePath(OpenDialog3.FileName));
                    }
                    // Refreshes the line-count label, which SetLabels updates only while the
                    // StringList page is active.
                    this.SetLabels();
                } finally {
                    OpenDialog3.Free();
                }
            }
            if ((object.Equals(Sender, this.mnuSave))) {
                TSaveDialog SaveDialog = new TSaveDialog((System.ComponentModel.Component) null);
                try {
                    SaveDialog.FileName = "*.txt";
                    SaveDialog.DefaultExt = "txt";
                    SaveDialog.Filter = "Text files (*.txt)|*.txt|All files|*.*";
                    // ofNoReadOnlyReturn rejects read-only targets. No overwrite prompt is
                    // requested here, unlike the wave save.
                    SaveDialog.Options = TOpenOptions.ofNoReadOnlyReturn | TOpenOptions.ofHideReadOnly;
                    SaveDialog.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piText);
                    if (SaveDialog.Execute()) {
                        this.Editor.Lines.SaveToFile(SaveDialog.FileName);
                        ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piText, Borland.Vcl.SysUtils.Unit.ExtractFilePath(SaveDialog.FileName));
                    }
                    this.SetLabels();
                } finally {
                    SaveDialog.Free();
                }
            }
            // This branch uses the chosen bitmap only for its size. The bitmap is loaded into a
            // temporary TBitmap, its dimensions are copied into the spin edits, and it is then
            // freed.
            if ((object.Equals(Sender, this.ZALNETORButton1))) {
                TOpenPictureDialog PictureDialog2 = new TOpenPictureDialog((System.ComponentModel.Component) null);
                try {
                    PictureDialog2.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(TBitmap.MetaTBitmap.Instance);
                    PictureDialog2.FileName = ("*." + PictureDialog2.DefaultExt);
                    PictureDialog2.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(TBitmap.MetaTBitmap.Instance);
                    PictureDialog2.InitialDir = ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORRestoreItemPath(TLMDPathItemType.piBitmap);
                    if (PictureDialog2.Execute()) {
                        TBitmap Bmp = new TBitmap();
                        try {
                            Bmp.LoadFromFile(PictureDialog2.FileName);
                            // Width goes to ed2 and height to ed1; for example, a 48 by 16 image
                            // sets ed2 to 48 and ed1 to 16.
                            this.ed2.Value = Bmp.Width;
                            this.ed1.Value = Bmp.Height;
                            ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.ZALNETORSaveItemPath(TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(PictureDialog2.FileName));
                        } finally {
                            Bmp.Free();
                        }
                    }
                } finally {
                    PictureDialog2.Free();
                }
            }
        }

        /// <summary>
        /// Clears the generic file path that the btngChange branch writes into dimlabelg.
        /// </summary>
        public void clearClick(Object Sender)
        {
            this.dimlabelg.Caption = "";
        }

        /// <summary>
        /// Page names are compared ordinally, so they must match the notebook's page names exactly,
        /// including case. cWave is created once and then reused on both wave pages.
        /// </summary>
        public void nbPageChanged(Object Sender)
        {
            if (((string.CompareOrdinal(this.nb.ActivePage, "Wave") == 0) || (string.CompareOrdinal(this.nb.ActivePage, "WaveStandAlone") == 0))) {
                if ((this.cWave == null)) {
                    this.cWave = new TLMDWave((System.MarshalByRefObject) null);
                }
            }
            if ((string.CompareOrdinal(this.nb.ActivePage, "WaveStandAlone") == 0)) {
                // Moves pnlWave onto the notebook itself at position (10, 7) when the stand-alone
                // wave page is shown.
                this.pnlWave.Parent = (TWinControl) this.nb;
                this.pnlWave.Left = 10;
                this.pnlWave.Top = 7;
            }
        }

        /// <summary>
        /// FreeAndNil takes an object by reference, so each field is passed through tempobj and
        /// then read back, which leaves the field null after freeing. Null fields are skipped.
        /// </summary>
        public void FormDestroy(Object Sender)
        {
            object tempobj;
            if ((this.cWave != null)) {
                tempobj = this.cWave;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempobj);
                this.cWave = tempobj as TLMDWave;
            }
            if ((this.ImageListItem != null)) {
                tempobj = this.ImageListItem;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempobj);
                this.ImageListItem = tempobj as TLMDImageListItem;
            }
        }

        /// <summary>
        /// Dispatches on the Tag of the clicked menu item: 0 cut, 1 copy, 2 paste, 3 delete
        /// selection, 4 select all. Any other tag does nothing, so each editing menu item needs the
        /// matching Tag.
        /// </summary>
        public void OnEditClick(Object Sender)
        {
            switch ((int) Borland.Vcl.Classes.TComponentHelper.get_Tag(Sender as System.ComponentModel.Component)) {
                case 0:
                    this.Editor.CutToClipboard();
                    break;
                case 1:
                    this.Editor.CopyToClipboard();
                    break;
                case 2:
                    this.Editor.PasteFromClipboard();
                    break;
                case 3:
                    this.Editor.ClearSelection();
                    break;
                case 4:
                    this.Editor.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Runs each time the popup opens. Paste needs text on the clipboard; Cut, Copy and Delete
        /// need a non-empty selection. Select all is left enabled.
        /// </summary>
        public void editmenuPopup(Object Sender)
        {
            this.Paste1.Enabled = Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(CF_TEXT);
            bool tempbool;
            tempbool = (this.Editor.SelLength > 0);
            this.Cut1.Enabled = tempbool;
            this.Copy1.Enabled = tempbool;
            this.Delete1.Enabled = tempbool;
        }

        /// <summary>
        /// Keeps the line-count label current as the text is edited.
        /// </summary>
        public void EditorChange(Object Sender)
        {
            this.SetLabels();
        }

        /// <summary>
        /// Starting from null lets btnConvertClick create the list on first use and lets
        /// FormDestroy skip it if no conversion ever ran.
        /// </summary>
        public void FormCreate(Object Sender)
        {
            this.ImageListItem = null;
        }

        public void btnConvertClick(Object Sender)
        {
            // The list is reused across conversions; Clear drops frames from an earlier run, so
            // the result reflects only the current clip.
            if ((this.ImageListItem == null)) {
                this.ImageListItem = new TLMDImageListItem((System.ComponentModel.Component) null);
            } else {
                this.ImageListItem.Clear();
            }
            // Without a loaded clip that has frames, the list stays empty and the label below
            // reads "0 frame(s)".
            if ((!string.IsNullOrEmpty(this.Ani.FileName) && (this.Ani.FrameCount > 0))) {
                TAnimate animate = this.Ani;
                TBitmap Bmp = new TBitmap();
                try {
                    // Every image in the list has the size of one animation frame, and no masks
                    // are kept.
                    this.ImageListItem.Height = animate.FrameHeight;
                    this.ImageListItem.Width = animate.FrameWidth;
                    this.ImageListItem.Masked = false;
                    int i = 1;
                    int tempint;
                    int tempint2;
                    // This is a counted loop from 1 to FrameCount. The bound is raised by one and
                    // the loop runs until i reaches it; for example, FrameCount 3 visits frames 1,
                    // 2 and 3.
                    tempint = (this.Ani.FrameCount);
                    tempint2 = (i);
                    if ((tempint >= tempint2)) {
                        ++tempint;
                        do {
                            // StartFrame selects the frame to display. ProcessMessages lets the
                            // control repaint that frame before its area is captured.
                            this.Ani.StartFrame = ((short) (i));
                            Borland.Vcl.Forms.Unit.Application.ProcessMessages();
                            // The capture rectangle starts at the control's ClientOrigin, which is
                            // in screen coordinates, and has the size of one frame.
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpFromDesktop(Bmp, Borland.Vcl.Types.Unit.Bounds(animate.ClientOrigin.X, animate.ClientOrigin.Y, animate.FrameWidth, animate.FrameHeight));
                            this.ImageListItem.Add(Bmp, (TBitmap) null);
                            ++i;
                        } while ((i != tempint));
                    }
                } finally {
                    Bmp.Free();
                }
            }
            // Reports how many images the list now holds, e.g. "3 frame(s)".
            this.lblframes.Caption = Borland.Vcl.SysUtils.Unit.Format("%d frame(s)", new object[] {
                        this.ImageListItem.Count});
        }

        /// <summary>
        /// Refreshes the captions for the active page only. On the wave pages it reads cWave
        /// directly, so it depends on nbPageChanged having created cWave first.
        /// </summary>
        public void SetLabels()
        {
            if ((string.CompareOrdinal(this.nb.ActivePage, "WaveStandAlone") == 0)) {
                // On the stand-alone page, Save, Play and Clear are enabled only while cWave holds
                // data.
                this.Save.Enabled = !(this.cWave.Empty);
                this.Play.Enabled = !(this.cWave.Empty);
                this.btnWClear.Enabled = !(this.cWave.Empty);
            }
            if (((string.CompareOrdinal(this.nb.ActivePage, "Wave") == 0) || (string.CompareOrdinal(this.nb.ActivePage, "WaveStandAlone") == 0))) {
                TLMDWave w = this.cWave;
                if (w.Empty) {
                    // With no wave loaded, the format caption shows a resource message and the
                    // other fields show "---".
                    this.format.Caption = Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.Units.pZALNETORPeCst), "ZALNETOR.Vcl.pZALNETORPeCst:IDS_NOWAVESELECTED");
                    this.samplerate.Caption = "---";
                    this.size.Caption = "---";
                    this.bits.Caption = "---";
                    this.Channels.Caption = "---";
                } else {
                    TLMDWaveFormat x = w.Format;
                    // Only PCM is named; any other format gets the VCL "unknown" resource text.
                    if ((x == TLMDWaveFormat.wfPCMWave)) {
                        this.format.Caption = "PCM-Wave";
                    } else {
                        this.format.Caption = Borland.Delphi.System.Unit.LoadResString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
                    }
                    switch (w.ChannelMode) {
                        case TLMDChannelMode.TLMDMono:
                            this.Channels.Caption = "Mono";
                            break;
                        case TLMDChannelMode.TLMDStereo:
                            this.Channels.Caption = "Stereo";
                            break;
                        default:
                            this.format.Caption = Borland.Delphi.System.Unit.LoadResString(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
                            break;
                    }
                    // Captions are the raw numbers plus a unit, e.g. a rate of 44100 shows "44100
                    // Hz" and a size in bytes shows "... Bytes".
                    this.samplerate.Caption = (Borland.Vcl.SysUtils.Unit.IntToStr(w.SampleRate) + " Hz");
                    this.size.Caption = (Borland.Vcl.SysUtils.Unit.IntToStr(w.Size) + " Bytes");
                    this.bits.Caption = (Borland.Vcl.SysUtils.Unit.IntToStr(w.Bits) + " Bit");
                }
            }
            if ((string.CompareOrdinal(this.nb.ActivePage, "StringList") == 0)) {
                // On the StringList page, the label shows the editor's current line count.
                this.l.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(this.Editor.Lines.Count);
            }
        }
        /// <summary>
        /// Runs the unit class's static constructor before this form type is first used, so its
        /// initialization is done by then.
        /// </summary>
        static TLMDStdItemForm() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORStdItemPropertiesEditorDlg).TypeHandle);
        }

        // Constructors
        public TLMDStdItemForm(System.ComponentModel.Component AOwner) : 
                base(AOwner) {
        }
        /// <summary>
        /// The CreateNew constructor passes Dummy and the error mode through to the VCL base form.
        /// </summary>
        [Borland.Delphi.System.TIdentifier("CreateNew")]
        public TLMDStdItemForm(System.ComponentModel.Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(Borland.Vcl.Forms.TCustomForm.TFormErrorMode.bfwError)] TCustomForm.TFormErrorMode w) : 
                base(AOwner, Dummy, w) {
        }
    }
}
