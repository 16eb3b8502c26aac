using System;
using System.IO;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORBrowseDlg;
using ZALNETOR.Vcl.ZALNETORBrowseEdit;
using ZALNETOR.Vcl.ZALNETORColorEdit;
using ZALNETOR.Vcl.ZALNETORCustomBrowseEdit;
using ZALNETOR.Vcl.ZALNETORFileOpenEdit;
using ZALNETOR.Vcl.ZALNETORFileSaveEdit;
using WM = Borland.Vcl.Messages.Unit;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>The user clicks the edit's button; the dialog behind it is answered in its OnShow (the user's part).</summary>
        static void DialogEditsClick(TLMDCustomBrowseEdit edit)
        {
            IntPtr at = new IntPtr((5 << 16) | 5);
            edit.CustomButtons[0].Btn.Perform(WM.WM_LBUTTONDOWN, IntPtr.Zero, at);
            edit.CustomButtons[0].Btn.Perform(WM.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        static T DialogEditsOnForm<T>(Func<TForm, T> make) where T : TLMDCustomBrowseEdit
        {
            var form = new TForm(null);
            T edit = make(form);
            edit.Parent = form;
            edit.HandleNeeded();
            return edit;
        }

        /// <summary>Part 004 dialog edits: a browse edit taking the folder the user picks in its folder dialog.</summary>
        public static void DialogEditsBrowseFolder()
        {
            string chosen = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "example-folder")).FullName;
            var edit = DialogEditsOnForm(f => new TLMDBrowseEdit(f));
            edit.set_OnBeforeBrowse(Dlg => ((TLMDBrowseDlg)Dlg).OnInit += Sender => ((TLMDBrowseDlg)Dlg).SelectedFolder = chosen);
            DialogEditsClick(edit);
            Console.WriteLine("folder picked: " + chosen + ", edit shows: " + edit.Path);
        }

        /// <summary>Part 004 dialog edits: file open and file save edits taking the file the user chooses.</summary>
        public static void DialogEditsOpenAndSaveFile()
        {
            var open = DialogEditsOnForm(f => new TLMDFileOpenEdit(f));
            open.set_OnBeforeBrowse(Dlg => ((TOpenDialog)Dlg).OnShow = Sender => ((TOpenDialog)Sender).FileName = "/tmp/example/notes.txt");
            DialogEditsClick(open);
            Console.WriteLine("file open edit: " + open.Text);
            var save = DialogEditsOnForm(f => new TLMDFileSaveEdit(f));
            save.FilenameOnly = true;
            save.set_OnBeforeBrowse(Dlg => ((TSaveDialog)Dlg).OnShow = Sender => ((TSaveDialog)Sender).FileName = "/tmp/example/report.csv");
            DialogEditsClick(save);
            Console.WriteLine("file save edit (name only): " + save.Text + ", folder kept: " + save.GetFilePath());
        }

        /// <summary>Part 004 dialog edits: a colour edit opening its colour dialog on its colour and taking the one the user picks.</summary>
        public static void DialogEditsColor()
        {
            var edit = DialogEditsOnForm(f => new TLMDColorEdit(f));
            edit.Text = "clRed";
            edit.set_OnBeforeBrowse(Dlg => ((TColorDialog)Dlg).OnShow = Sender =>
            {
                Console.WriteLine("colour dialog opens on: " + Borland.Vcl.Graphics.Unit.ColorToString(((TColorDialog)Sender).Color));
                ((TColorDialog)Sender).Color = TColor.clBlue;
            });
            DialogEditsClick(edit);
            Console.WriteLine("colour edit: " + edit.Text);
        }
    }
}
