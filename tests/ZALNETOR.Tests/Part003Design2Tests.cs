using System;
using System.Collections.Generic;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.pLMDCEX;
using ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg;
using ZALNETOR.Vcl.pZALNETORStdListEditorDlg;
using ZALNETOR.Vcl.ZALNETORStringList;
using Messages = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 003: the list editors, run as the IDE runs them, with the user's part played in their dialogs.</summary>
    public class Part003Design2Tests
    {
        private class CountingDesigner : IDesigner
        {
            public int ModifiedCount;
            public void Modified() { ModifiedCount++; }
            public void SelectComponent(object Instance) { }
            public System.ComponentModel.Component GetRoot() { return null; }
            public string UniqueName(string BaseName) { return BaseName + "1"; }
            public System.ComponentModel.Component GetComponent(string Name) { return null; }
            public void GetComponentNames(object TypeData, TGetStrProc Proc) { }
        }

        /// <summary>The user clicks the control (mouse down and up inside it).</summary>
        private static void Click(TControl Control)
        {
            IntPtr at = new IntPtr((2 << 16) | 2);
            Control.Perform(Messages.WM_LBUTTONDOWN, IntPtr.Zero, at);
            Control.Perform(Messages.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        /// <summary>Runs Act while the user answers each form that becomes active with Answer.</summary>
        private static void WithUser(Action<TCustomForm> Answer, Action Act)
        {
            var seen = new HashSet<TCustomForm>();
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TCustomForm f = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (f != null && seen.Add(f)) Answer(f);
            };
            try { Act(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        /// <summary>
        /// Job: the string list editor's verb opens the list dialog; the user adds two string items through the item
        /// dialog, moves the second up, deletes the one below it and presses OK: the list holds the edited items.
        /// </summary>
        [Fact]
        public void StringListEditorAddsMovesAndDeletesItems()
        {
            var form = new TForm(null);
            var list = new TLMDStringList(form);
            var designer = new CountingDesigner();
            var editor = new TLMDStringListEditor(list, designer);
            var items = new Queue<string[]>(new[] { new[] { "first", "one\r\ntwo" }, new[] { "second", "three" } });
            var rows = new List<int>();

            WithUser(delegate (TCustomForm f)
            {
                var item = f as TLMDStdItemForm;
                if (item != null)
                {
                    Assert.Equal("StringList", item.nb.ActivePage);
                    string[] next = items.Dequeue();
                    item.descS.Text = next[0];
                    item.Editor.Lines.Text = next[1];
                    item.Button1.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                    return;
                }
                var dlg = (TLMDStdListEditorDlg)f;
                Assert.Equal("TLMDStringList-Editor", dlg.Caption);
                Click(dlg.add);
                Click(dlg.add);
                rows.Add(dlg.lb.Items.Count);
                dlg.lb.ItemIndex = 1;
                Click(dlg.up);
                rows.Add(dlg.lb.ItemIndex);
                dlg.lb.ItemIndex = 1;
                Click(dlg.remove);
                rows.Add(dlg.lb.Items.Count);
                dlg.btnOk.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            }, () => editor.ExecuteVerb(0));

            Assert.Equal(new[] { 2, 0, 1 }, rows.ToArray());
            Assert.Equal(1, list.Count);
            Assert.Equal("second", list[0].Description);
            Assert.Equal("three", list[0].get_Items().Text.TrimEnd());
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the image list editor's verb opens the list dialog; the user adds an image strip (its properties
        /// dialog confirmed with OK), opens the strip's own editor and adds a bitmap file to it, then confirms both:
        /// the image list holds the strip with the image.
        /// </summary>
        [Fact]
        public void ImageListEditorAddsAStripAndAnImageToIt()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdsgn2-glyph.bmp");
            var bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 16;
            bmp.Height = 16;
            bmp.SaveToFile(file);
            var form = new TForm(null);
            var list = new ZALNETOR.Vcl.ZALNETORImageList.TLMDImageList(form);
            var designer = new CountingDesigner();
            var editor = new TLMDImageListEditor(list, designer);
            int stripImages = -1;

            WithUser(delegate (TCustomForm f)
            {
                var item = f as TLMDStdItemForm;
                if (item != null)
                {
                    Assert.Equal("ImageListItem", item.nb.ActivePage);
                    item.Button1.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                    return;
                }
                var dlg = (TLMDStdListEditorDlg)f;
                if (dlg.Caption == "TLMDImageList-Editor")
                {
                    Click(dlg.add);
                    dlg.lb.ItemIndex = 0;
                    Click(dlg.btnProp);
                }
                else
                {
                    dlg.FileDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = file; };
                    Click(dlg.addfast);
                    stripImages = dlg.lb.Items.Count;
                }
                dlg.btnOk.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            }, () => editor.ExecuteVerb(0));

            Assert.Equal(1, stripImages);
            Assert.Equal(1, list.Count);
            Assert.Equal(1, list[0].Count);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>Runs the editor's verb; in its list dialog the user picks Files through Add (the open dialog), then does Then and presses OK.</summary>
        private static void AddFromFiles(Borland.Vcl.Design.DesignEditors.TComponentEditor Editor, string[] Files, Action<TLMDStdListEditorDlg> Then)
        {
            WithUser(delegate (TCustomForm f)
            {
                var dlg = (TLMDStdListEditorDlg)f;
                dlg.FileDialog.OnShow = delegate (object Sender)
                {
                    var d = (Borland.Vcl.Dialogs.TOpenDialog)Sender;
                    d.FileName = Files[0];
                    foreach (string file in Files) d.Files.Add(file);
                };
                Click(dlg.addfast);
                Then(dlg);
                dlg.btnOk.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            }, () => Editor.ExecuteVerb(0));
        }

        private static string TempFile(string Name, byte[] Data)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdsgn2-" + Name);
            System.IO.File.WriteAllBytes(file, Data);
            return file;
        }

        /// <summary>Job: the generic list editor adds two files' data (multi-select open), the user moves the first down: the list holds both, in the new order.</summary>
        [Fact]
        public void GenericListEditorAddsFilesAndMovesOneDown()
        {
            string a = TempFile("a.dat", new byte[] { 1, 2, 3 }), b = TempFile("b.dat", new byte[] { 4, 5 });
            var list = new ZALNETOR.Vcl.ZALNETORGenericList.TLMDGenericList(new TForm(null));
            var designer = new CountingDesigner();
            AddFromFiles(new TLMDGenericListEditor(list, designer), new[] { a, b }, delegate (TLMDStdListEditorDlg dlg)
            {
                dlg.lb.ItemIndex = 0;
                Click(dlg.down);
            });
            Assert.Equal(2, list.Count);
            Assert.Equal(new long[] { 2, 3 }, new[] { list[0].Data.Size, list[1].Data.Size });
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>Job: the bitmap list editor adds a bitmap file (files of other kinds are passed over): the list holds the bitmap.</summary>
        [Fact]
        public void BitmapListEditorAddsOnlyBitmapFiles()
        {
            var bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 8;
            bmp.Height = 4;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdsgn2-pic.bmp");
            bmp.SaveToFile(file);
            string other = TempFile("notes.txt", new byte[] { 65 });
            var list = new ZALNETOR.Vcl.ZALNETORBitmapList.TLMDBitmapList(new TForm(null));
            AddFromFiles(new TLMDBitmapListEditor(list, new CountingDesigner()), new[] { file, other }, delegate (TLMDStdListEditorDlg dlg) { });
            Assert.Equal(1, list.Count);
            Assert.Equal(8, list[0].Bitmap.Width);
        }

        /// <summary>Job: the wave list editor adds a wave file: the list holds its sound data.</summary>
        [Fact]
        public void WaveListEditorAddsAWaveFile()
        {
            var wav = new System.IO.MemoryStream();
            var w = new System.IO.BinaryWriter(wav);
            w.Write(System.Text.Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 4); w.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(System.Text.Encoding.ASCII.GetBytes("data")); w.Write(4); w.Write(new byte[] { 128, 130, 126, 128 });
            string file = TempFile("beep.wav", wav.ToArray());
            var list = new ZALNETOR.Vcl.ZALNETORWaveList.TLMDWaveList(new TForm(null));
            AddFromFiles(new TLMDWaveListEditor(list, new CountingDesigner()), new[] { file }, delegate (TLMDStdListEditorDlg dlg) { });
            Assert.Equal(1, list.Count);
            Assert.False(list[0].get_Wave().Empty);
        }

        /// <summary>The container editor's string list verb, cancelled in the dialog after adding an item: the container's list and the designer are left as they were.</summary>
        [Fact]
        public void ContainerEditorCancelledLeavesListAndDesignerAlone()
        {
            var container = new ZALNETOR.Vcl.ZALNETORCont.TLMDContainerCtrl(new TForm(null));
            var designer = new CountingDesigner();
            var editor = new TLMDContainerComponentEditor(container, designer);
            Assert.Equal("StringList", editor.GetVerb(2));
            WithUser(delegate (TCustomForm f)
            {
                var item = f as TLMDStdItemForm;
                if (item != null) { item.Button1.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero); return; }
                var dlg = (TLMDStdListEditorDlg)f;
                Click(dlg.add);
                Assert.Equal(1, dlg.lb.Items.Count);
                dlg.btnCancel.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            }, () => editor.ExecuteVerb(2));
            Assert.Equal(0, container.Container.StringList.Count);
            Assert.Equal(0, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the graphic list editor's verb opens its editor window (modeless) on the list; the user adds two
        /// pictures from files, moves the second up, deletes the other one and closes the window: the list holds the
        /// moved picture.
        /// </summary>
        [Fact]
        public void GraphicListEditorAddsMovesAndDeletesPictures()
        {
            var bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 4;
            bmp.Height = 4;
            string a = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdsgn2-a.bmp"), b = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdsgn2-b.bmp");
            bmp.SaveToFile(a);
            bmp.SaveToFile(b);
            var form = new TForm(null);
            form.Name = "Form1";
            var list = new ZALNETOR.Vcl.ZALNETORGraphicList.TLMDGraphicList(form);
            list.Name = "GraphicList1";
            new TLMDGraphicListEditor(list, new CountingDesigner()).ExecuteVerb(0);

            var dlg = ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg;
            Assert.Equal("Form1.GraphicList1", dlg.Caption);
            foreach (string file in new[] { a, b })
            {
                dlg.OpenPictureDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = file; };
                Assert.True(dlg.actAddItem.Execute());
            }
            Assert.Equal(3, dlg.ItemTreeView.Items.Count);
            dlg.ItemTreeView.Selected = dlg.ItemTreeView.Items[2];
            Assert.True(dlg.actUp.Execute());
            dlg.ItemTreeView.Selected = dlg.ItemTreeView.Items[2];
            Assert.True(dlg.actDelete.Execute());
            dlg.actOK.Execute();

            Assert.Equal(1, list.Graphics.Count);
            Assert.Equal("pdsgn2-b.bmp", list.Graphics[0].Name);
            Assert.Equal(2, dlg.ItemTreeView.Items.Count);
        }

        /// <summary>Job: in the graphic list editor the user adds two pictures, selects all and deletes: the list is empty.</summary>
        [Fact]
        public void GraphicListEditorSelectAllDeletesEveryPicture()
        {
            var bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 4;
            bmp.Height = 4;
            string a = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdsgn2-all.bmp");
            bmp.SaveToFile(a);
            var list = new ZALNETOR.Vcl.ZALNETORGraphicList.TLMDGraphicList(new TForm(null));
            new TLMDGraphicListEditor(list, new CountingDesigner()).ExecuteVerb(0);
            var dlg = ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg;
            dlg.OpenPictureDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = a; };
            Assert.True(dlg.actAddItem.Execute());
            Assert.True(dlg.actAddItem.Execute());
            Assert.True(dlg.actSelectAll.Execute());
            Assert.True(dlg.actDelete.Execute());
            dlg.actOK.Execute();
            Assert.Equal(0, list.Graphics.Count);
        }

        /// <summary>Job: in the graphic list editor the user cuts a picture (it leaves the list) and pastes it back.</summary>
        [Fact]
        public void GraphicListEditorCutTakesThePictureOutAndPasteBringsItBack()
        {
            var bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 4;
            bmp.Height = 4;
            string a = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdsgn2-cut.bmp");
            bmp.SaveToFile(a);
            var list = new ZALNETOR.Vcl.ZALNETORGraphicList.TLMDGraphicList(new TForm(null));
            new TLMDGraphicListEditor(list, new CountingDesigner()).ExecuteVerb(0);
            var dlg = ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg;
            dlg.OpenPictureDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = a; };
            Assert.True(dlg.actAddItem.Execute());
            dlg.ItemTreeView.Selected = dlg.ItemTreeView.Items[1];
            Assert.True(dlg.actCut.Execute());
            Assert.Equal(0, list.Graphics.Count);
            Assert.True(dlg.actPaste.Execute());
            Assert.Equal("pdsgn2-cut.bmp", list.Graphics[0].Name);
        }

        /// <summary>Job: the dialog editor's verb tries the dialog component out (the user picks a file in it) and marks the form modified.</summary>
        [Fact]
        public void DialogEditorTriesTheDialogOut()
        {
            var dialog = new Borland.Vcl.Dialogs.TOpenDialog(new TForm(null));
            string shown = null;
            dialog.OnShow = delegate (object Sender) { shown = "shown"; dialog.FileName = "/tmp/chosen.txt"; };
            var designer = new CountingDesigner();
            var editor = new TLMDDlgEditor(dialog, designer);
            Assert.Equal("Test Dialog...", editor.GetVerb(0));
            editor.ExecuteVerb(0);
            Assert.Equal("shown", shown);
            Assert.Equal("/tmp/chosen.txt", dialog.Files[0]);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>The list dialogs' file filter names the list kind and its file suffix (none for a kind it does not know); the folders it remembers come back per list kind and per item kind.</summary>
        [Fact]
        public void ListFilterAndRememberedFolders()
        {
            var wave = ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItemClassType.icWave;
            Assert.Equal("WaveList-Files (*.wvl)|*.wvl", ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetFilter(wave));
            Assert.Equal("", ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetFilter((ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItemClassType)200));

            ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveListPath(wave, "/tmp/waves/");
            ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORSaveItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piGeneric, "/tmp/data/");
            Assert.Equal("/tmp/waves/", ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreListPath(wave));
            Assert.Equal("/tmp/data/", ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piGeneric));
            Assert.NotEqual("/tmp/data/", ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.ZALNETORRestoreItemPath(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.TLMDPathItemType.piAVI));
        }
    }
}
