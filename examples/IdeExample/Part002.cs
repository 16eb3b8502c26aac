using System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg;
using ZALNETOR.Vcl.pZALNETORStringsEditorDlg;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORMemo;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace IdeExample
{
    /// <summary>Part 002's editors, as its Register registered them, run as the IDE runs them; the user works in their dialogs.</summary>
    internal static class Part002
    {
        /// <summary>An information label on the form: its DateTimeFormat editor; the user picks a sample format and presses OK.</summary>
        public static void DateTimeFormatEditor(TForm Form, FormDesigner Designer)
        {
            TLMDInformationLabel label = new TLMDInformationLabel(Form);
            label.Name = Designer.UniqueName("InformationLabel");
            label.Parent = Form;
            label.DateTimeFormat = "hh:mm";
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "DateTimeFormat", Designer);
            Console.WriteLine("  " + label.Name + ".DateTimeFormat editor: " + editor.GetType().Name + ", attributes: " + editor.GetAttributes());
            Console.WriteLine("  before: \"" + label.DateTimeFormat + "\"");
            // editor.Edit shows its dialog modally and does not return until the dialog closes.
            // The user's part is played from this handler, which runs when the dialog becomes
            // active.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TLMDFrmDateTimePropertyEditor dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDFrmDateTimePropertyEditor;
                // Other forms that become active are ignored, such as the main form when the
                // dialog closes.
                if (dlg == null) return;
                dlg.ComboBox1.ItemIndex = dlg.ComboBox1.Items.IndexOf("Thursday, 14.05.1998");
                // Setting ItemIndex from code raises no selection event. The CBN_SELCHANGE
                // notification is sent as the combo box would receive it, so the dialog reacts as
                // to a real pick.
                dlg.ComboBox1.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Console.WriteLine("  user picks the sample \"" + dlg.ComboBox1.Text + "\": format \"" + dlg.Edit1.Text + "\", and presses OK");
                dlg.Button1.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            // The finally clears the handler, so later form changes do not run it again, even if
            // Edit throws.
            try { editor.Edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Console.WriteLine("  after:  \"" + label.DateTimeFormat + "\"");
        }

        /// <summary>A memo on the form: its component editor's verbs; the user runs Lines, adds a line and presses OK.</summary>
        public static void MemoEditor(TForm Form, FormDesigner Designer)
        {
            TLMDMemo memo = new TLMDMemo(Form);
            memo.Name = Designer.UniqueName("Memo");
            memo.Parent = Form;
            memo.get_Lines().Text = "first\r\n";
            TComponentEditor editor = DesignIntf.GetComponentEditor(memo, Designer);
            int count = editor.GetVerbCount();
            Console.WriteLine("  " + memo.Name + " -> " + editor.GetType().Name + ", " + count + " verb(s)");
            for (int i = 0; i < count; i++) Console.WriteLine("    " + i + ": " + editor.GetVerb(i));
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TLMDFrmStringEditor dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDFrmStringEditor;
                if (dlg == null) return;
                dlg.StrList.Lines.Add("second");
                Console.WriteLine("  user adds the line \"second\" and presses OK");
                dlg.btnOK.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            // The last verb is run; its name is printed below.
            try { editor.ExecuteVerb(count - 1); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Console.WriteLine("  ran verb " + (count - 1) + " (\"" + editor.GetVerb(count - 1) + "\"); lines now: \"" + memo.get_Lines().Text.Replace("\r\n", "|") + "\"");
        }
    }
}
