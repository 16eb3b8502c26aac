using System;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORVistaDialogs;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>
        /// Part 007 (forms): a Vista file dialog built from its settings; on this machine (no Vista shell
        /// dialog) it runs the classic dialog it builds, and the file the user accepts there comes back.
        /// </summary>
        public static void VistaFileDialog()
        {
            TLMDFileOpenDialog dialog = new TLMDFileOpenDialog(null);
            dialog.Title = "Open a text";
            TLMDFileTypeItem text = dialog.FileTypes.Add();
            text.DisplayName = "Text";
            text.FileMask = "*.txt";
            TLMDFileTypeItem all = dialog.FileTypes.Add();
            all.DisplayName = "All";
            all.FileMask = "*.*";
            dialog.FileName = "notes.txt";
            // The user: sees the dialog the component built, picks a file and presses OK.
            dialog.OnFileOkClick += delegate(object Sender, ref bool CanClose)
            {
                TOpenDialog shown = (TOpenDialog)Sender;
                Console.WriteLine("dialog shown: title \"" + shown.Title + "\", filter \"" + shown.Filter + "\", file \"" + shown.FileName + "\"");
                shown.FileName = "/tmp/report.txt";
            };
            bool chosen = dialog.Execute();
            Console.WriteLine("Execute: " + chosen + ", FileName: " + dialog.FileName + ", Files: " + dialog.Files.Count);
        }
    }
}
