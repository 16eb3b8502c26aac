using System;
using System.IO;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBrowseDlg;
using ZALNETOR.Vcl.ZALNETORBrowseEdit;
using ZALNETOR.Vcl.ZALNETORColorEdit;
using ZALNETOR.Vcl.ZALNETORCustomBrowseEdit;
using ZALNETOR.Vcl.ZALNETORFileOpenEdit;
using ZALNETOR.Vcl.ZALNETORFileSaveEdit;
using WM = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 004's edits with a dialog behind their button: the user clicks the button, answers the dialog
    /// (the stand-in dialog raises OnShow, where the user's part is played) and the edit takes the answer.
    /// </summary>
    public class Part004DialogEditTests
    {
        /// <summary>
        /// Puts the edit on a fresh form and gives it a window, which its button's clicks need.
        /// </summary>
        static T OnForm<T>(Func<TForm, T> make) where T : TLMDCustomBrowseEdit
        {
            var form = new TForm(null);
            T c = make(form);
            c.Parent = form;
            c.HandleNeeded();
            return c;
        }

        /// <summary>The user clicks the edit's button (its first custom button) with the mouse.</summary>
        static void ClickButton(TLMDCustomBrowseEdit edit)
        {
            IntPtr at = new IntPtr((5 << 16) | 5);
            edit.CustomButtons[0].Btn.Perform(WM.WM_LBUTTONDOWN, IntPtr.Zero, at);
            edit.CustomButtons[0].Btn.Perform(WM.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        [Fact]
        public void BrowseEditTakesTheFolderChosenInItsDialog()
        {
            // A real folder on disk serves as the user's answer.
            string chosen = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p4dlg-folder")).FullName;
            var edit = OnForm(f => new TLMDBrowseEdit(f));
            // The folder glyph: 13 pixels wide, cut from the glyph strip.
            Assert.Equal(13, edit.CustomButtons[0].Glyph.Width);
            int changed = 0;
            edit.set_OnDlgChange(Sender => changed++);
            // OnBeforeBrowse gets the dialog before it runs, and the handler hooks OnInit to play
            // the user's choice.
            edit.set_OnBeforeBrowse(Dlg => ((TLMDBrowseDlg)Dlg).OnInit += Sender => ((TLMDBrowseDlg)Dlg).SelectedFolder = chosen);
            ClickButton(edit);
            Assert.Equal(chosen, edit.Path);
            Assert.Equal(1, changed);
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so this count starts at 0 in every test.
        /// </summary>
        int executed;
        void CountExecute(object Sender, TLMDBrowseDlg Dlg) { executed++; }

        /// <summary>A handler the program took off (-= with the method, a new but equal delegate) no longer runs when the user browses.</summary>
        [Fact]
        public void BrowseEditRunsNoExecuteHandlerTakenOff()
        {
            var edit = OnForm(f => new TLMDBrowseEdit(f));
            edit.OnExecute += CountExecute;
            // Removing a new but equal delegate must take the handler off, so the event has to
            // compare delegates by value.
            edit.OnExecute -= CountExecute;
            ClickButton(edit);
            Assert.Equal(0, executed);
        }

        [Fact]
        public void FileOpenEditTakesTheFileChosenInItsDialog()
        {
            var edit = OnForm(f => new TLMDFileOpenEdit(f));
            Assert.Equal(16, edit.CustomButtons[0].Glyph.Width);
            edit.Filter = "Text (*.txt)|*.txt";
            string filter = null;
            edit.set_OnBeforeBrowse(Dlg => ((TOpenDialog)Dlg).OnShow = Sender =>
            {
                filter = ((TOpenDialog)Sender).Filter;
                ((TOpenDialog)Sender).FileName = "/tmp/p4dlg/notes.txt";
            });
            ClickButton(edit);
            // The edit's Filter reaches the dialog before it shows.
            Assert.Equal("Text (*.txt)|*.txt", filter);
            Assert.Equal("/tmp/p4dlg/notes.txt", edit.Text);
        }

        [Fact]
        public void FileSaveEditTakesTheFileChosenInItsDialog_AndKeepsItsFolderApart()
        {
            var edit = OnForm(f => new TLMDFileSaveEdit(f));
            Assert.Equal(16, edit.CustomButtons[0].Glyph.Width);
            edit.FilenameOnly = true;
            // With FilenameOnly, Text keeps only the name, and the folder with its trailing
            // separator is kept apart for GetFilePath.
            edit.set_OnBeforeBrowse(Dlg => ((TSaveDialog)Dlg).OnShow = Sender => ((TSaveDialog)Sender).FileName = "/tmp/p4dlg/report.csv");
            ClickButton(edit);
            Assert.Equal("report.csv", edit.Text);
            Assert.Equal("/tmp/p4dlg/", edit.GetFilePath());
        }

        [Fact]
        public void CancelledDialogLeavesTheTextAndReportsOnlyTheBrowse()
        {
            var edit = OnForm(f => new TLMDFileOpenEdit(f));
            edit.Text = "/tmp/p4dlg/kept.txt";
            int changed = 0, browsed = 0;
            edit.set_OnDlgChange(Sender => changed++);
            edit.set_OnBrowse(Dlg => browsed++);
            // The user closes the dialog without choosing a file.
            edit.set_OnBeforeBrowse(Dlg => ((TOpenDialog)Dlg).OnShow = Sender => ((TOpenDialog)Sender).FileName = "");
            ClickButton(edit);
            Assert.Equal("/tmp/p4dlg/kept.txt", edit.Text);
            // An empty file name counts as cancelled: OnBrowse still fires, OnDlgChange does not,
            // and Text is kept.
            Assert.Equal(0, changed);
            Assert.Equal(1, browsed);
        }

        [Fact]
        public void FileSaveEditTakesATypedPathOnReturn_AsFromItsDialog()
        {
            var edit = OnForm(f => new TLMDFileSaveEdit(f));
            edit.FilenameOnly = true;
            foreach (char ch in "/tmp/p4dlg/typed.log") edit.Perform(WM.WM_CHAR, new IntPtr(ch), IntPtr.Zero);
            // Return on typed text is handled like a dialog answer and split into name and folder
            // the same way.
            edit.Perform(WM.WM_KEYDOWN, new IntPtr(0x0D), IntPtr.Zero);
            Assert.Equal("typed.log", edit.Text);
            Assert.Equal("/tmp/p4dlg/", edit.GetFilePath());
        }

        /// <summary>A name-only file edit shows the whole path while the user edits it and keeps its folder afterwards.</summary>
        [Fact]
        public void FilenameOnlyEditKeepsTheFolderWhenTheUserEntersAndLeavesIt()
        {
            var edit = OnForm(f => new TLMDFileOpenEdit(f));
            // A second control to move the focus to, so the first edit loses it.
            var next = new TLMDFileOpenEdit(edit.Parent) { Parent = edit.Parent };
            edit.Text = "/tmp/p4dlg/notes.txt";
            edit.FilenameOnly = true;
            Assert.Equal("notes.txt", edit.Text);
            // While focused, the name-only edit shows the whole path for editing.
            edit.SetFocus();
            Assert.Equal("/tmp/p4dlg/notes.txt", edit.Text);
            next.SetFocus();
            Assert.Equal("notes.txt", edit.Text);
            edit.FilenameOnly = false;
            Assert.Equal("/tmp/p4dlg/notes.txt", edit.Text);
        }

        [Fact]
        public void ColorEditTakesTheColourChosenInItsDialog()
        {
            var edit = OnForm(f => new TLMDColorEdit(f));
            edit.Text = "clRed";
            TColor opened = TColor.clNone;
            edit.set_OnBeforeBrowse(Dlg => ((TColorDialog)Dlg).OnShow = Sender =>
            {
                opened = ((TColorDialog)Sender).Color;
                ((TColorDialog)Sender).Color = TColor.clBlue;
            });
            ClickButton(edit);
            // The dialog opens on the colour named in Text, and the chosen colour is written back
            // by name.
            Assert.Equal(TColor.clRed, opened);
            Assert.Equal("clBlue", edit.Text);
        }
    }
}
