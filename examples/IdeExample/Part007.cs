using System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORTaskDialogDsgn;
using ZALNETOR.Vcl.ZALNETORTaskDlg;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace IdeExample
{
    /// <summary>Part 007's task dialog designer, opened by part 003's task dialog editor as the IDE runs it.</summary>
    internal static class Part007
    {
        /// <summary>A task dialog on the form: its editor's first verb opens the designer; the user edits the texts, ticks Yes and presses OK.</summary>
        public static void TaskDialogDesigner(TForm Form, FormDesigner Designer)
        {
            TLMDTaskDialog task = new TLMDTaskDialog(Form);
            task.Name = Designer.UniqueName("TaskDialog");
            task.Title = "Editor";
            task.MainInstruction = "Save changes?";
            // The editor comes from the registration, as the IDE finds it, rather than being
            // constructed directly as in part 003.
            TComponentEditor editor = DesignIntf.GetComponentEditor(task, Designer);
            Console.WriteLine("  " + task.Name + " -> " + editor.GetType().Name + ", verb 0: " + editor.GetVerb(0));
            Console.WriteLine("  before: title \"" + task.Title + "\", instruction \"" + task.MainInstruction + "\", buttons " + task.CommonButtons);
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TLMDTaskDialogDesigner dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDTaskDialogDesigner;
                if (dlg == null) return;
                // FormCreate has already run, so the stock icon list is filled when the dialog
                // becomes active.
                Console.WriteLine("  designer \"" + dlg.Caption + "\" opened on page " + dlg.pgTaskDialogSetup.ActivePageIndex + ", " + dlg.lstvMainIcon.Items.Count + " stock icons");
                dlg.edtMainInstruction.Text = "Save changes to the report?";
                dlg.edtContent.Text = "Unsaved changes are lost.";
                // Setting Checked from code raises the check box's OnClick, so the designer
                // handles it as a user tick.
                dlg.chbYes.Checked = true;
                dlg.chbNo.Checked = true;
                Console.WriteLine("  user types the instruction and content, ticks Yes and No, presses OK");
                dlg.btnOk.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            try { editor.ExecuteVerb(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Console.WriteLine("  after:  title \"" + task.Title + "\", instruction \"" + task.MainInstruction + "\", content \"" + task.Content + "\", buttons " + task.CommonButtons);
        }
    }
}
