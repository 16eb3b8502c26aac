using System;
using System.Collections.Generic;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.pLMDCEX;
using ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg;
using ZALNETOR.Vcl.pZALNETORStdListEditorDlg;
using ZALNETOR.Vcl.pZALNETORTaskDialogEditor;
using ZALNETOR.Vcl.ZALNETORTaskDialogDsgn;
using ZALNETOR.Vcl.ZALNETORTaskDlg;
using ZALNETOR.Vcl.ZALNETORStringList;

namespace IdeExample
{
    /// <summary>Part 003's editors run as the IDE runs them: a component editor's verb opens its dialog, where the user works.</summary>
    internal static class Part003
    {
        /// <summary>The user clicks a control (mouse down and up inside it).</summary>
        private static void Click(TControl Control)
        {
            // lParam packs the client point with x in the low word and y in the high word. (2 <<
            // 16) | 2 = 131074 is the point (2, 2), inside the control.
            IntPtr at = new IntPtr((2 << 16) | 2);
            Control.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
            Control.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        /// <summary>A string list on the form: its editor's verb; the user adds two items, moves the second up, deletes the first and presses OK.</summary>
        public static void StringListEditor(TForm Form, FormDesigner Designer)
        {
            TLMDStringList list = new TLMDStringList(Form);
            list.Name = Designer.UniqueName("StringList");
            TLMDStringListEditor editor = new TLMDStringListEditor(list, Designer);
            Console.WriteLine("  " + list.Name + " -> " + editor.GetType().Name + ", verb 0: " + editor.GetVerb(0) + "; items before: " + list.Count);
            Queue<string[]> items = new Queue<string[]>(new[] { new[] { "greeting", "Hello" }, new[] { "farewell", "Goodbye\r\nSee you" } });
            // The list dialog becomes active again each time an item dialog closes. Without this
            // set, it would be driven again on each return and click Add more times.
            HashSet<TCustomForm> seen = new HashSet<TCustomForm>();
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TCustomForm f = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (f == null || !seen.Add(f)) return;
                TLMDStdItemForm item = f as TLMDStdItemForm;
                if (item != null)
                {
                    // Items are taken in the order the item dialogs open. A third item dialog
                    // would find the queue empty and Dequeue would throw.
                    string[] next = items.Dequeue();
                    item.descS.Text = next[0];
                    item.Editor.Lines.Text = next[1];
                    Console.WriteLine("    item dialog \"" + item.Caption + "\" (page " + item.nb.ActivePage + "): user types \"" + next[0] + "\" with " + item.Editor.Lines.Count + " line(s), presses OK");
                    item.Button1.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                    return;
                }
                TLMDStdListEditorDlg dlg = f as TLMDStdListEditorDlg;
                if (dlg == null) return;
                Console.WriteLine("    dialog \"" + dlg.Caption + "\" opened with " + dlg.lb.Items.Count + " row(s); user clicks Add twice");
                Click(dlg.add);
                Click(dlg.add);
                // Row 1 is the second item added, "farewell".
                dlg.lb.ItemIndex = 1;
                Click(dlg.up);
                Console.WriteLine("    user moves row 1 up (now row " + dlg.lb.ItemIndex + "), selects row 1 and clicks Remove");
                // After the move, row 1 holds "greeting", so Remove deletes the first item added.
                dlg.lb.ItemIndex = 1;
                Click(dlg.remove);
                Console.WriteLine("    " + dlg.lb.Items.Count + " row(s) left; user presses OK");
                dlg.btnOk.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            // The verb shows the list dialog modally. All the handler's work happens before
            // ExecuteVerb returns.
            try { editor.ExecuteVerb(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Console.Write("  items after: " + list.Count);
            for (int i = 0; i < list.Count; i++) Console.Write("; [" + i + "] \"" + list[i].Description + "\": " + list[i].get_Items().CommaText);
            Console.WriteLine();
        }
            /// <summary>A task dialog on the form: its editor's designer verb, where the user edits the title and presses OK; then the preview verb.</summary>
        public static void TaskDialogEditor(TForm Form, FormDesigner Designer)
        {
            TLMDTaskDialog dialog = new TLMDTaskDialog(Form);
            dialog.Name = Designer.UniqueName("TaskDialog");
            dialog.Title = "Save changes?";
            TLMDTaskDialogEditor editor = new TLMDTaskDialogEditor(dialog, Designer);
            Console.WriteLine("  " + dialog.Name + " -> " + editor.GetType().Name + ", verbs: " + editor.GetVerb(0) + " | " + editor.GetVerb(1) + "; title before: \"" + dialog.Title + "\"");
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TLMDTaskDialogDesigner d = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDTaskDialogDesigner;
                if (d == null) return;
                Console.WriteLine("    dialog \"" + d.Caption + "\" opened with title \"" + d.edtCaption.Text + "\"; user types \"Keep changes?\", presses OK");
                // Setting Text raises the edit's OnChange, as typing would.
                d.edtCaption.Text = "Keep changes?";
                d.btnOk.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            try { editor.ExecuteVerb(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Console.WriteLine("  title after: \"" + dialog.Title + "\"");
            // No native task dialog here: the preview is the dialog's own form; the user looks at it and closes it.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TCustomForm f = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                // The main form and any form already given a ModalResult are skipped, so the
                // preview is closed only once.
                if (f == null || f == Form || f.ModalResult != 0) return;
                Console.WriteLine("    preview \"" + f.Caption + "\" (" + f.GetType().Name + ") shown; user closes it");
                f.ModalResult = (int)TModalResult.mrCancel;
            };
            try { editor.ExecuteVerb(1); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }
    }
}
