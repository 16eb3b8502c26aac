using System;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl;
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

            TLMDFileSaveDialog save = new TLMDFileSaveDialog(null);
            save.Title = "Save the report";
            save.FileName = "report.txt";
            // The user keeps the suggested name and presses OK.
            save.OnFileOkClick += delegate(object Sender, ref bool CanClose)
            {
                Console.WriteLine("save dialog shown: title \"" + ((TOpenDialog)Sender).Title + "\", file \"" + ((TOpenDialog)Sender).FileName + "\"");
            };
            Console.WriteLine("Save Execute: " + save.Execute() + ", FileName: " + save.FileName);
        }
        /// <summary>
        /// Part 007 (forms): a style manager holds named styles (property values), tells its clients
        /// when its styles change, and switches a component from one style to another.
        /// </summary>
        public static void StyleManager()
        {
            ZALNETOR.Vcl.ZALNETORStyleMan.TLMDStyleManager styles = new ZALNETOR.Vcl.ZALNETORStyleMan.TLMDStyleManager(null);
            ZALNETOR.Vcl.ZALNETORBaseController.TLMDChangeLink client = new ZALNETOR.Vcl.ZALNETORBaseController.TLMDChangeLink();
            int notified = 0;
            client.OnChange += delegate(object Sender) { notified++; };
            styles.RegisterChanges(client);
            styles.WritePropValue("Blue", "Caption", "String", "Blue look");
            styles.WritePropValue("Blue", "Width", "Int32", 120);
            styles.WritePropValue("Red", "Caption", "String", "Red look");
            styles.WritePropValue("Red", "Width", "Int32", 80);
            Console.WriteLine("styles written, client notified " + notified + " times");
            Borland.Vcl.StdCtrls.TLabel label = new Borland.Vcl.StdCtrls.TLabel(null);
            styles.ApplyStyle(label, "Blue", false);
            Console.WriteLine("Blue: caption \"" + label.Caption + "\", width " + label.Width);
            styles.ApplyStyle(label, "Red", false);
            Console.WriteLine("Red: caption \"" + label.Caption + "\", width " + label.Width);
        }
    }
}
