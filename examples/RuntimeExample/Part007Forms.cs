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
        /// <summary>
        /// Part 007 (forms): a form's position, size and state saved to an ini file by its
        /// TLMDFormPersistent and restored on the next form of that class.
        /// </summary>
        public static void FormPersistent()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p007-form-" + System.IO.Path.GetRandomFileName() + ".ini");
            try
            {
                Borland.Vcl.Forms.TForm form = new Borland.Vcl.Forms.TForm(null);
                ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl ini = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl(form);
                ini.IniPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed;
                ini.IniFile = file;
                ini.Target = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniTarget.itIniFile;
                ZALNETOR.Vcl.ZALNETORFormPersistent.TLMDFormPersistent keeper = new ZALNETOR.Vcl.ZALNETORFormPersistent.TLMDFormPersistent(form);
                keeper.IniUse = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniUse.ioUseLink;
                keeper.IniLink = ini;
                form.SetBounds(120, 80, 640, 480);
                form.WindowState = Borland.Vcl.Forms.TWindowState.wsMaximized;
                keeper.WriteData();
                Console.WriteLine("saved: " + System.IO.File.ReadAllText(file).Trim().Replace(Environment.NewLine, " "));

                Borland.Vcl.Forms.TForm next = new Borland.Vcl.Forms.TForm(null);
                ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl ini2 = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl(next);
                ini2.IniPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed;
                ini2.IniFile = file;
                ini2.Target = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniTarget.itIniFile;
                ZALNETOR.Vcl.ZALNETORFormPersistent.TLMDFormPersistent keeper2 = new ZALNETOR.Vcl.ZALNETORFormPersistent.TLMDFormPersistent(next);
                keeper2.IniUse = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniUse.ioUseLink;
                keeper2.IniLink = ini2;
                keeper2.ReadData();
                Console.WriteLine("restored: left " + next.Left + ", top " + next.Top + ", width " + next.Width + ", height " + next.Height + ", state " + next.WindowState);
            }
            finally { System.IO.File.Delete(file); }
        }
        /// <summary>
        /// Part 007 (forms): a most-recently-used list shows the files opened last after a menu's
        /// "Open" item; clicking one reports it and moves it to the top.
        /// </summary>
        public static void RecentFiles()
        {
            Borland.Vcl.Menus.TMenuItem file = new Borland.Vcl.Menus.TMenuItem(null);
            Borland.Vcl.Menus.TMenuItem open = new Borland.Vcl.Menus.TMenuItem(null);
            open.Caption = "Open";
            file.Add(open);
            ZALNETOR.Vcl.ZALNETORBaseMRUList.TLMDBaseMRUList recent = new ZALNETOR.Vcl.ZALNETORBaseMRUList.TLMDBaseMRUList(new Borland.Vcl.Forms.TForm(null));
            recent.MenuItem = open;
            recent.OnClick += delegate(object Sender, string aValue, ref bool Remove) { Console.WriteLine("clicked: " + aValue); };
            recent.Add("/docs/plan.txt");
            recent.Add("/docs/notes.txt");
            recent.Add("/docs/report.txt");
            Console.Write("menu:");
            for (int i = 0; i < file.Count; i++) Console.Write(" [" + file[i].Caption + "]");
            Console.WriteLine();
            // The user clicks the last entry.
            file[file.Count - 1].OnClick(file[file.Count - 1]);
            Console.Write("menu:");
            for (int i = 0; i < file.Count; i++) Console.Write(" [" + file[i].Caption + "]");
            Console.WriteLine();
        }
    }
}
