/*
 * Provides the property-editor dialog for standard items, whose notebook pages handle waves,
 * bitmaps, generic files, text lists, AVI clips and image dimensions. One click handler serves
 * many buttons and menu items and picks its branch by comparing Sender with each control. Each
 * branch opens a file dialog that starts in a remembered directory for that kind of item and
 * stores the chosen file's directory after a successful pick. SetLabels refreshes captions for
 * whichever page is active, and it reads cWave on the wave pages, so nbPageChanged must create the
 * wave first. The form owns cWave and ImageListItem and frees both when it is destroyed.
 */
using Borland.Delphi;
using Borland.Vcl.Clipbrd;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORExtDialogs;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORShSpinEdit;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.pZALNETORDsgnCPGetX;
using ZALNETOR.Vcl.pZALNETORPeCst;
using System;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg
{
    public partial class TLMDStdItemForm : Borland.Vcl.Forms.TForm
    {
        public Borland.Vcl.StdCtrls.TButton Button1, Button2;

        /// <summary>
        /// Notebook whose ActivePage name strings ("Wave", "WaveStandAlone", "StringList") decide
        /// which labels SetLabels fills and when the wave object is created.
        /// </summary>
        public Borland.Vcl.ExtCtrls.TNotebook nb;

        public Borland.Vcl.StdCtrls.TLabel ZALNETORSimpleLabel1, IndexW, ZALNETORSimpleLabel3, ZALNETORSimpleLabel5, ZALNETORSimpleLabel2;

        public ZALNETOR.Vcl.ZALNETORShSpinEdit.TLMDShSpinEdit edW;

        public Borland.Vcl.StdCtrls.TButton btnWchange;

        public Borland.Vcl.StdCtrls.TEdit descw;

        public Borland.Vcl.StdCtrls.TCheckBox compressedw;

        public Borland.Vcl.StdCtrls.TLabel ZALNETORLabel1, indexb, ZALNETORLabel4, ZALNETORLabel5, dimLabel;

        public Borland.Vcl.ExtCtrls.TImage img;

        public Borland.Vcl.StdCtrls.TLabel ZALNETORLabel2;

        public ZALNETOR.Vcl.ZALNETORShSpinEdit.TLMDShSpinEdit edb;

        public Borland.Vcl.StdCtrls.TButton btnbChange;

        public Borland.Vcl.StdCtrls.TCheckBox compressedb;

        public Borland.Vcl.StdCtrls.TEdit descb;

        public Borland.Vcl.StdCtrls.TLabel LMDGLabel1, indexg, LMDGLabel4, dimlabelg, LMDGLabel2, LMDGLabel5;

        public Borland.Vcl.StdCtrls.TButton btngChange;

        public Borland.Vcl.StdCtrls.TCheckBox compressedg;

        public Borland.Vcl.StdCtrls.TEdit descg;

        public ZALNETOR.Vcl.ZALNETORShSpinEdit.TLMDShSpinEdit edg;

        public Borland.Vcl.StdCtrls.TButton clear;

        public Borland.Vcl.StdCtrls.TLabel Label4;

        public Borland.Vcl.StdCtrls.TComboBox cmbb;

        public Borland.Vcl.ExtCtrls.TPanel ZALNETORSimplePanel1;

        public Borland.Vcl.StdCtrls.TLabel Label5, IndexS, Label6, Label8, Label9;

        public ZALNETOR.Vcl.ZALNETORShSpinEdit.TLMDShSpinEdit edS;

        public Borland.Vcl.StdCtrls.TEdit descS;

        public Borland.Vcl.StdCtrls.TCheckBox compressedS;

        /// <summary>
        /// l shows the number of lines in Editor on the StringList page.
        /// </summary>
        public Borland.Vcl.StdCtrls.TLabel ZALNETORSimpleLabel4, l;

        public Borland.Vcl.ComCtrls.TToolBar ToolBar1;

        public Borland.Vcl.ComCtrls.TToolButton ToolButton1, ToolButton2;

        /// <summary>
        /// Memo edited through the editmenu popup and loaded or saved through the mfile menu items.
        /// </summary>
        public Borland.Vcl.StdCtrls.TMemo Editor;

        public Borland.Vcl.Menus.TPopupMenu editmenu;

        public Borland.Vcl.Menus.TMenuItem Cut1, Copy1, Paste1, Delete1, N1, Selectall1;

        public Borland.Vcl.Menus.TPopupMenu mfile;

        public Borland.Vcl.Menus.TMenuItem mnuOpen, mnuSave;

        public Borland.Vcl.StdCtrls.TLabel Label10, lblWidth, Label11, Label12, Label13;

        public Borland.Vcl.StdCtrls.TCheckBox Maske, compress;

        /// <summary>
        /// ed2 and ed1 receive the width and height of a picture chosen with ZALNETORButton1.
        /// </summary>
        public ZALNETOR.Vcl.ZALNETORShSpinEdit.TLMDShSpinEdit ed3, ed2;

        public Borland.Vcl.StdCtrls.TEdit desc;

        public Borland.Vcl.StdCtrls.TButton ZALNETORButton1;

        public Borland.Vcl.StdCtrls.TComboBox cmb;

        public ZALNETOR.Vcl.ZALNETORShSpinEdit.TLMDShSpinEdit ed1;

        public Borland.Vcl.StdCtrls.TLabel Count;

        public Borland.Vcl.StdCtrls.TCheckBox mk;

        public Borland.Vcl.StdCtrls.TComboBox rows;

        public Borland.Vcl.StdCtrls.TLabel Label14, lblsize;

        public Borland.Vcl.StdCtrls.TButton aviLoad, aviPlay;

        /// <summary>
        /// Animation control: aviLoad sets its FileName, aviPlay activates it, and btnConvertClick
        /// reads its frames from the screen.
        /// </summary>
        public Borland.Vcl.ComCtrls.TAnimate Ani;

        public Borland.Vcl.StdCtrls.TButton btnConvert;

        public Borland.Vcl.StdCtrls.TLabel lblframes;

        public Borland.Vcl.StdCtrls.TButton Load, Save, Play, btnWClear;

        public Borland.Vcl.ExtCtrls.TPanel pnlWave;

        public Borland.Vcl.StdCtrls.TLabel Label1, Label2, Label3;

        public Borland.Vcl.ExtCtrls.TBevel Bevel1;

        public Borland.Vcl.StdCtrls.TLabel format, size, bits, Label23, Channels, Label7, samplerate;

        /// <summary>
        /// Wave held by the form: it is null until a wave page is first shown, and after that it is
        /// reused and freed only in FormDestroy.
        /// </summary>
        public ZALNETOR.Vcl.ZALNETORWave.TLMDWave cWave;

        /// <summary>
        /// Image list filled by btnConvertClick. It is null until the first conversion, and later
        /// conversions clear it and refill it.
        /// </summary>
        public ZALNETOR.Vcl.ZALNETORImageList.TLMDImageListItem ImageListItem;

        /// <summary>
        /// Shared click handler in which each block tests Sender against one control or a pair of
        /// controls. A click therefore runs only the block or blocks tied to that control. Every
        /// dialog is created without an owner and freed in a finally block, so it is released even
        /// when loading the chosen file throws.
        /// </summary>
        public void btnWchangeClick(object Sender)
        {
            Borland.Vcl.Dialogs.TOpenDialog aviDialog;
            if (object.Equals(Sender, aviLoad))
            {
                {
                    // With no owner the dialog is not freed by any component, which is why the
                    // finally block below frees it.
                    aviDialog = new Borland.Vcl.Dialogs.TOpenDialog(null);
                    try
                    {
                        {
                            aviDialog.Title = "Load AVI";
                            aviDialog.FileName = "*.avi";
                            aviDialog.DefaultExt = "avi";
                            // The start directory comes from the path remembered for AVI items,
                            // and the SaveItemPath call below updates it. For example, picking
                            // C:\clips\intro.avi stores C:\clips\ through ExtractFilePath.
                            aviDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piAVI);
                            aviDialog.Filter = "AVI Files (*.avi)|*.avi";
                            // ofFileMustExist makes Execute return true only for an existing file,
                            // so Ani gets a real file name.
                            aviDialog.Options = Borland.Vcl.Dialogs.TOpenOptions.ofHideReadOnly | Borland.Vcl.Dialogs.TOpenOptions.ofFileMustExist;
                            if (aviDialog.Execute())
                            {
                                // Only the file name is assigned here; playback is started
                                // separately by aviPlay.
                                Ani.FileName = aviDialog.FileName;
                                ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piAVI, Borland.Vcl.SysUtils.Unit.ExtractFilePath(aviDialog.FileName));
                            };
                        };
                    }
                    finally
                    {
                        aviDialog.Free();
                    };
                };
            };
            // aviPlay does nothing until a clip has been chosen, because an empty FileName skips
            // activation.
            if (object.Equals(Sender, aviPlay) && !string.IsNullOrEmpty(Ani.FileName))
                Ani.Active = true;
            Borland.Vcl.Dialogs.TOpenDialog genericDialog;
            // The generic branch only records the chosen path in dimlabelg. The file is not
            // opened, and clearClick empties the label again.
            if (object.Equals(Sender, btngChange))
            {
                {
                    genericDialog = new Borland.Vcl.Dialogs.TOpenDialog(null);
                    try
                    {
                        {
                            // With DefaultExt "*", the initial FileName becomes "*.*", so the
                            // dialog first lists every file.
                            genericDialog.DefaultExt = "*";
                            genericDialog.FileName = "*." + genericDialog.DefaultExt;
                            genericDialog.Filter = Borland.Vcl.Consts.Unit.SDefaultFilter;
                            genericDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piGeneric);
                            genericDialog.Options = Borland.Vcl.Dialogs.TOpenOptions.ofHideReadOnly | Borland.Vcl.Dialogs.TOpenOptions.ofFileMustExist;
                            if (genericDialog.Execute())
                            {
                                dimlabelg.Caption = genericDialog.FileName;
                                ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piGeneric, Borland.Vcl.SysUtils.Unit.ExtractFilePath(genericDialog.FileName));
                            };
                        };
                    }
                    finally
                    {
                        genericDialog.Free();
                    };
                };
            };
            Borland.Vcl.ExtDlgs.TOpenPictureDialog bitmapDialog;
            if (object.Equals(Sender, btnbChange))
            {
                {
                    bitmapDialog = new Borland.Vcl.ExtDlgs.TOpenPictureDialog(null);
                    try
                    {
                        {
                            // GraphicExtension and GraphicFilter receive the same graphic class
                            // argument, so the default extension and the filter agree.
                            bitmapDialog.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
                            bitmapDialog.FileName = "*." + bitmapDialog.DefaultExt;
                            bitmapDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
                            bitmapDialog.Options = Borland.Vcl.Dialogs.TOpenOptions.ofHideReadOnly | Borland.Vcl.Dialogs.TOpenOptions.ofFileMustExist;
                            bitmapDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piBitmap);
                            if (bitmapDialog.Execute())
                            {
                                // The bitmap is loaded into the image's own picture, which
                                // replaces what img showed before.
                                img.Picture.Bitmap.LoadFromFile(bitmapDialog.FileName);
                                ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(bitmapDialog.FileName));
                            };
                            // This runs whether or not the dialog was accepted, so after a cancel
                            // the label still shows the current image size. For example, a 32 by
                            // 16 bitmap gives "(32x16)".
                            dimLabel.Caption = "(" + Borland.Vcl.SysUtils.Unit.IntToStr(img.Picture.Bitmap.Width) + "x" + Borland.Vcl.SysUtils.Unit.IntToStr(img.Picture.Bitmap.Height) + ")";
                        };
                    }
                    finally
                    {
                        bitmapDialog.Free();
                    };
                };
            };
            // These two locals serve later branches: textOpenDialog for mnuOpen and bitmap for
            // ZALNETORButton1.
            Borland.Vcl.Dialogs.TOpenDialog textOpenDialog;
            Borland.Vcl.Graphics.TBitmap bitmap;
            // btnWchange on the Wave page and Load on the WaveStandAlone page share this branch,
            // and both load into the same cWave.
            if (object.Equals(Sender, btnWchange) || object.Equals(Sender, Load))
            {
                {
                    ZALNETOR.Vcl.ZALNETORExtDialogs.TLMDOpenWaveDialog waveOpenDialog = new ZALNETOR.Vcl.ZALNETORExtDialogs.TLMDOpenWaveDialog(null);
                    try
                    {
                        {
                            waveOpenDialog.FileName = "*.wav";
                            waveOpenDialog.DefaultExt = "wav";
                            waveOpenDialog.Options = Borland.Vcl.Dialogs.TOpenOptions.ofHideReadOnly | Borland.Vcl.Dialogs.TOpenOptions.ofFileMustExist;
                            waveOpenDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piWave);
                            if (waveOpenDialog.Execute())
                            {
                                // cWave must already exist here; nbPageChanged creates it when a
                                // wave page becomes active.
                                cWave.LoadFromFile(waveOpenDialog.FileName);
                                ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piWave, Borland.Vcl.SysUtils.Unit.ExtractFilePath(waveOpenDialog.FileName));
                            };
                            // Labels are refreshed even after a cancel, so the captions and button
                            // states always match cWave.
                            SetLabels();
                        };
                    }
                    finally
                    {
                        waveOpenDialog.Free();
                    };
                };
            };
            if (object.Equals(Sender, Save))
            {
                {
                    ZALNETOR.Vcl.ZALNETORExtDialogs.TLMDSaveWaveDialog waveSaveDialog = new ZALNETOR.Vcl.ZALNETORExtDialogs.TLMDSaveWaveDialog(null);
                    try
                    {
                        {
                            waveSaveDialog.DefaultExt = "wav";
                            // ofOverwritePrompt asks before replacing an existing file.
                            // ofFileMustExist is left out so that a new file name is accepted.
                            waveSaveDialog.Options = Borland.Vcl.Dialogs.TOpenOptions.ofOverwritePrompt | Borland.Vcl.Dialogs.TOpenOptions.ofHideReadOnly;
                            waveSaveDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piWave);
                            if (waveSaveDialog.Execute())
                            {
                                cWave.SaveToFile(waveSaveDialog.FileName);
                                ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piWave, Borland.Vcl.SysUtils.Unit.ExtractFilePath(waveSaveDialog.FileName));
                            };
                            SetLabels();
                        };
                    }
                    finally
                    {
                        waveSaveDialog.Free();
                    };
                };
            };
            if (object.Equals(Sender, Play))
            {
                // An empty wave is not played; SetLabels also disables Play in that state on the
                // standalone page.
                if (!cWave.Empty)
                    cWave.Play();
            };
            if (object.Equals(Sender, btnWClear))
            {
                {
                    // After the wave data is released, Empty is true, so SetLabels shows "---"
                    // placeholders and disables Save, Play and Clear.
                    cWave.FreeWave();
                    SetLabels();
                };
            };
            if (object.Equals(Sender, mnuOpen))
            {
                {
                    textOpenDialog = new Borland.Vcl.Dialogs.TOpenDialog(null);
                    try
                    {
                        {
                            textOpenDialog.FileName = "*.txt";
                            textOpenDialog.DefaultExt = "txt";
                            textOpenDialog.Filter = "Text files (*.txt)|*.txt|All files|*.*";
                            textOpenDialog.Options = Borland.Vcl.Dialogs.TOpenOptions.ofHideReadOnly | Borland.Vcl.Dialogs.TOpenOptions.ofFileMustExist;
                            textOpenDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piText);
                            if (textOpenDialog.Execute())
                            {
                                // Loading replaces the memo's whole content, and SetLabels then
                                // updates the line count.
                                Editor.Lines.LoadFromFile(textOpenDialog.FileName);
                                ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piText, Borland.Vcl.SysUtils.Unit.ExtractFilePath(textOpenDialog.FileName));
                            };
                            SetLabels();
                        };
                    }
                    finally
                    {
                        textOpenDialog.Free();
                    };
                };
            };
            if (object.Equals(Sender, mnuSave))
            {
                {
                    Borland.Vcl.Dialogs.TSaveDialog textSaveDialog = new Borland.Vcl.Dialogs.TSaveDialog(null);
                    try
                    {
                        {
                            textSaveDialog.FileName = "*.txt";
                            textSaveDialog.DefaultExt = "txt";
                            textSaveDialog.Filter = "Text files (*.txt)|*.txt|All files|*.*";
                            // ofNoReadOnlyReturn makes the dialog reject a read-only target file.
                            textSaveDialog.Options = Borland.Vcl.Dialogs.TOpenOptions.ofHideReadOnly | Borland.Vcl.Dialogs.TOpenOptions.ofNoReadOnlyReturn;
                            textSaveDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piText);
                            if (textSaveDialog.Execute())
                            {
                                Editor.Lines.SaveToFile(textSaveDialog.FileName);
                                ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piText, Borland.Vcl.SysUtils.Unit.ExtractFilePath(textSaveDialog.FileName));
                            };
                            SetLabels();
                        };
                    }
                    finally
                    {
                        textSaveDialog.Free();
                    };
                };
            };
            // The chosen picture is loaded into a temporary bitmap only to copy its size. For
            // example, a 48 by 24 image sets ed2 to 48 and ed1 to 24, and the bitmap is then
            // freed.
            if (object.Equals(Sender, ZALNETORButton1))
            {
                {
                    Borland.Vcl.ExtDlgs.TOpenPictureDialog pictureDialog = new Borland.Vcl.ExtDlgs.TOpenPictureDialog(null);
                    try
                    {
                        {
                            pictureDialog.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
                            pictureDialog.FileName = "*." + pictureDialog.DefaultExt;
                            pictureDialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(Borland.Vcl.Graphics.TBitmap.__n9f8f9c3004f0a7bd20f55826.__nb235c1e93c71e7796b98d39c);
                            pictureDialog.InitialDir = ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piBitmap);
                            if (pictureDialog.Execute())
                            {
                                bitmap = new Borland.Vcl.Graphics.TBitmap();
                                try
                                {
                                    {
                                        bitmap.LoadFromFile(pictureDialog.FileName);
                                        ed2.Value = bitmap.Width;
                                        ed1.Value = bitmap.Height;
                                        ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piBitmap, Borland.Vcl.SysUtils.Unit.ExtractFilePath(pictureDialog.FileName));
                                    };
                                }
                                finally
                                {
                                    bitmap.Free();
                                };
                            };
                        };
                    }
                    finally
                    {
                        pictureDialog.Free();
                    };
                };
            };
        }

        /// <summary>
        /// Clears the path that the generic-file branch stored in dimlabelg.
        /// </summary>
        public void clearClick(object Sender)
        {
            dimlabelg.Caption = "";
        }

        /// <summary>
        /// Runs when the notebook page changes and creates cWave the first time either wave page is
        /// shown. Because of this, the wave handlers and SetLabels can read cWave on those pages.
        /// </summary>
        public void nbPageChanged(object Sender)
        {
            if (nb.ActivePage == "Wave" || nb.ActivePage == "WaveStandAlone")
                if (cWave == null)
                    cWave = new ZALNETOR.Vcl.ZALNETORWave.TLMDWave((System.MarshalByRefObject)null);
            if (nb.ActivePage == "WaveStandAlone")
            {
                // The wave panel is moved onto the notebook itself and placed 10 pixels right and
                // 7 pixels down in its client area, so the same panel is shown on the standalone
                // page.
                pnlWave.Parent = nb;
                pnlWave.Left = 10;
                pnlWave.Top = 7;
            };
        }

        /// <summary>
        /// Frees the two objects the form created itself; each one is freed only if it was actually
        /// created.
        /// </summary>
        public void FormDestroy(object Sender)
        {
            {
                // FreeAndNil takes an object by reference, so each field is copied into t and the
                // nil result is cast back, leaving the field null after it is freed.
                object t;
                if (cWave != null)
                {
                    t = cWave;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref t);
                    cWave = t as ZALNETOR.Vcl.ZALNETORWave.TLMDWave;
                };
                if (ImageListItem != null)
                {
                    t = ImageListItem;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref t);
                    ImageListItem = t as ZALNETOR.Vcl.ZALNETORImageList.TLMDImageListItem;
                };
            };
        }

        /// <summary>
        /// Shared handler for the edit menu items, where the sender's Tag chooses the action: 0
        /// cut, 1 copy, 2 paste, 3 delete selection, 4 select all. Any other Tag does nothing.
        /// </summary>
        public void OnEditClick(object Sender)
        {
            switch ((int)Borland.Vcl.Classes.TComponentHelper.get_Tag(Sender as System.ComponentModel.Component))
            {
                case 0:
                    Editor.CutToClipboard();
                    break;
                case 1:
                    Editor.CopyToClipboard();
                    break;
                case 2:
                    Editor.PasteFromClipboard();
                    break;
                case 3:
                    Editor.ClearSelection();
                    break;
                case 4:
                    Editor.SelectAll();
                    break;
            };
        }

        /// <summary>
        /// Runs just before the edit popup opens, so each item's enabled state reflects the
        /// clipboard and selection at that moment.
        /// </summary>
        public void editmenuPopup(object Sender)
        {
            bool hasSelection;
            // Paste is enabled only when the clipboard currently offers the format passed to
            // HasFormat.
            Paste1.Enabled = Borland.Vcl.Clipbrd.Unit.Clipboard().HasFormat(1);
            // Cut, Copy and Delete need selected text; with nothing selected, SelLength is 0 and
            // all three are disabled. Select All is not changed here.
            hasSelection = Editor.SelLength > 0;
            Cut1.Enabled = hasSelection;
            Copy1.Enabled = hasSelection;
            Delete1.Enabled = hasSelection;
        }

        public void EditorChange(object Sender)
        {
            // Refreshing on every change keeps the line-count label in step with the memo during
            // typing.
            SetLabels();
        }

        public void FormCreate(object Sender)
        {
            // Starting with null lets btnConvertClick create the list on demand and lets
            // FormDestroy skip freeing it if no conversion ran.
            ImageListItem = null;
        }

        /// <summary>
        /// Turns the AVI clip into image-list frames. For each frame it seeks the animation, lets
        /// pending messages run so the control can repaint, and then copies the screen rectangle
        /// covering the control into a bitmap that is added to the list. Because the pixels are
        /// read from the desktop, the animation must be visible and uncovered on screen while this
        /// runs.
        /// </summary>
        public void btnConvertClick(object Sender)
        {
            Borland.Vcl.ComCtrls.TAnimate animate;
            Borland.Vcl.Graphics.TBitmap frameBitmap;
            int i;
            int stop;
            int step;
            // Clearing an existing list means a repeated conversion replaces the earlier frames
            // instead of adding to them.
            if (ImageListItem == null)
                ImageListItem = new ZALNETOR.Vcl.ZALNETORImageList.TLMDImageListItem(null);
            else
                ImageListItem.Clear();
            // With no clip or zero frames the list stays empty, and the label below reads "0
            // frame(s)".
            if (!string.IsNullOrEmpty(Ani.FileName) && Ani.FrameCount > 0)
            {
                animate = Ani;
                frameBitmap = new Borland.Vcl.Graphics.TBitmap();
                try
                {
                    // The list's item size matches the frame size, and Masked is false, so no mask
                    // is kept.
                    ImageListItem.Height = animate.FrameHeight;
                    ImageListItem.Width = animate.FrameWidth;
                    ImageListItem.Masked = false;
                    i = 1;
                    stop = Ani.FrameCount;
                    step = i;
                    // The loop runs step from 1 to FrameCount inclusive. stop is raised by one so
                    // the do-while ends after the last frame. For example, FrameCount 3 gives stop
                    // 4 and captures frames 1, 2 and 3.
                    if (stop >= step)
                    {
                        stop++;
                        do
                        {
                            Ani.StartFrame = (short)step;
                            // Pumping messages lets the control process the new StartFrame before
                            // the screen is read.
                            Borland.Vcl.Forms.Unit.Application.ProcessMessages();
                            // ClientOrigin is in screen coordinates, so Bounds gives the rectangle
                            // of the frame as it is drawn on the desktop.
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpFromDesktop(frameBitmap, Borland.Vcl.Types.Unit.Bounds(animate.ClientOrigin.X, animate.ClientOrigin.Y, animate.FrameWidth, animate.FrameHeight));
                            ImageListItem.Add(frameBitmap, null);
                            step++;
                        } while (step != stop);
                    };
                }
                finally
                {
                    frameBitmap.Free();
                };
            };
            // For example, a list holding 12 frames shows "12 frame(s)".
            lblframes.Caption = Borland.Vcl.SysUtils.Unit.Format("%d frame(s)", new object[]{ImageListItem.Count});
        }

        /// <summary>
        /// Refreshes captions for the active page only. The standalone wave page also gets button
        /// states, both wave pages get format details, and the StringList page gets the line count.
        /// On the wave pages it uses cWave directly, so it expects nbPageChanged to have created
        /// it.
        /// </summary>
        public void SetLabels()
        {
            ZALNETOR.Vcl.ZALNETORWave.TLMDWave wave;
            ZALNETOR.Vcl.ZALNETORWave.TLMDWaveFormat waveFormat;
            if (nb.ActivePage == "WaveStandAlone")
            {
                // Save, Play and Clear are usable only while the wave holds data.
                Save.Enabled = !cWave.Empty;
                Play.Enabled = !cWave.Empty;
                btnWClear.Enabled = !cWave.Empty;
            };
            if (nb.ActivePage == "Wave" || nb.ActivePage == "WaveStandAlone")
            {
                wave = cWave;
                // An empty wave shows the resource text for "no wave selected" and "---" for every
                // numeric field.
                if (wave.Empty)
                {
                    format.Caption = Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit), ZALNETOR.Vcl.pZALNETORPeCst.Unit.IDS_NOWAVESELECTED);
                    samplerate.Caption = "---";
                    size.Caption = "---";
                    bits.Caption = "---";
                    Channels.Caption = "---";
                }
                else
                {
                    waveFormat = wave.Format;
                    // Only the PCM format gets its own name; every other format shows the
                    // library's "unknown" text.
                    if (waveFormat == ZALNETOR.Vcl.ZALNETORWave.TLMDWaveFormat.wfPCM)
                        format.Caption = "PCM-Wave";
                    else
                        format.Caption = Borland.Vcl.Consts.Unit.srUnknown;
                    switch (wave.ChannelMode)
                    {
                        case ZALNETOR.Vcl.ZALNETORWave.TLMDChannelMode.cmMono:
                            Channels.Caption = "Mono";
                            break;
                        case ZALNETOR.Vcl.ZALNETORWave.TLMDChannelMode.cmStereo:
                            Channels.Caption = "Stereo";
                            break;
                        default:
                            format.Caption = Borland.Vcl.Consts.Unit.srUnknown;
                            break;
                    };
                    // Numbers are shown with their units; for example, a rate of 44100 becomes
                    // "44100 Hz" and 16 bits becomes "16 Bit".
                    samplerate.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(wave.SampleRate) + " Hz";
                    size.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(wave.Size) + " Bytes";
                    bits.Caption = Borland.Vcl.SysUtils.Unit.IntToStr((int)wave.Bits) + " Bit";
                };
            };
            // The StringList page shows the memo's line count; for example, three lines give "3".
            if (nb.ActivePage == "StringList")
                l.Caption = Borland.Vcl.SysUtils.Unit.IntToStr(Editor.Lines.Count);
        }

        /// <summary>
        /// Builds the form's controls through CreateFormControls when it is created with an owner.
        /// </summary>
        public TLMDStdItemForm(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            CreateFormControls();
        }

        /// <summary>
        /// This constructor passes all its arguments to the base form and does not call
        /// CreateFormControls.
        /// </summary>
        public TLMDStdItemForm(System.ComponentModel.Component AOwner, int Dummy, Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d CreateOption) : base(AOwner, Dummy, CreateOption)
        {
        }
    }
}
