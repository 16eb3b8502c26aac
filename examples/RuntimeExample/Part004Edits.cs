using System;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETOREdit;
using ZALNETOR.Vcl.ZALNETOREditAutoComplete;
using ZALNETOR.Vcl.ZALNETORExtSpinEdit;
using ZALNETOR.Vcl.ZALNETORMaskEdit;
using ZALNETOR.Vcl.ZALNETORMemo;
using ZALNETOR.Vcl.ZALNETORSpinEdit;
using ZALNETOR.Vcl.ZALNETORStringList;
using WM = Borland.Vcl.Messages.Unit;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        static void EditsType(Borland.Vcl.Controls.TControl c, string text)
        {
            // Each character goes in as a WM_CHAR, as if typed, so the control's own key handling
            // runs.
            foreach (char ch in text) c.Perform(WM.WM_CHAR, new IntPtr(ch), IntPtr.Zero);
        }

        static void EditsKey(Borland.Vcl.Controls.TControl c, int vk)
        {
            c.Perform(WM.WM_KEYDOWN, new IntPtr(vk), IntPtr.Zero);
            c.Perform(WM.WM_KEYUP, new IntPtr(vk), IntPtr.Zero);
        }

        /// <summary>Part 004 edits: typing into an edit, then selecting, cutting, pasting and undoing through its messages.</summary>
        public static void EditsTypeCutPasteUndo()
        {
            var form = new TForm(null);
            var edit = new TLMDEdit(form) { Parent = form };
            // The window has to exist before messages are sent to it.
            edit.HandleNeeded();
            EditsType(edit, "hello world");
            Console.WriteLine("typed: \"" + edit.Text + "\"");
            // Selects characters 5 to 11 of "hello world", which is " world" with its leading
            // space.
            edit.Perform(0xB1 /* EM_SETSEL */, new IntPtr(5), new IntPtr(11));
            Console.WriteLine("selected: \"" + edit.SelText + "\"");
            edit.Perform(WM.WM_CUT, IntPtr.Zero, IntPtr.Zero);
            Console.WriteLine("after cut: \"" + edit.Text + "\", clipboard \"" + Borland.Vcl.Clipbrd.Unit.Clipboard().AsText + "\"");
            // Start and end 0 put an empty selection at the start, so the paste goes in front of
            // "hello".
            edit.Perform(0xB1, IntPtr.Zero, IntPtr.Zero);
            edit.Perform(WM.WM_PASTE, IntPtr.Zero, IntPtr.Zero);
            Console.WriteLine("pasted at the start: \"" + edit.Text + "\"");
            edit.Perform(0xC7 /* EM_UNDO */, IntPtr.Zero, IntPtr.Zero);
            Console.WriteLine("undone: \"" + edit.Text + "\"");
        }

        /// <summary>Part 004 edits: a labelled edit whose bound label follows it when it moves.</summary>
        public static void EditsBoundLabel()
        {
            var form = new TForm(null);
            var edit = new TLMDLabeledEdit(form) { Parent = form };
            edit.EditLabel.Caption = "Name:";
            // The label is placed relative to these bounds.
            edit.SetBounds(20, 40, 120, 21);
            Console.WriteLine("edit at (20,40), label above at (" + edit.EditLabel.Left + "," + edit.EditLabel.Top + ")");
            // The position is changed before the move, so the move below is what places the label
            // on the left.
            edit.LabelPosition = Borland.Vcl.ExtCtrls.TLabelPosition.lpLeft;
            edit.Left = 120;
            Console.WriteLine("edit moved to (120,40), label on its left at (" + edit.EditLabel.Left + "," + edit.EditLabel.Top + ")");
        }

        /// <summary>Part 004 edits: an integer mask edit taking digits and refusing other keys.</summary>
        public static void EditsMask()
        {
            var form = new TForm(null);
            var edit = new TLMDMaskEdit(form) { Parent = form };
            edit.HandleNeeded();
            edit.MaskType = TLMDMaskType.meInteger;
            // Start 0 and end -1 select all, so the typed text replaces whatever the edit held.
            edit.Perform(0xB1, IntPtr.Zero, new IntPtr(-1));
            // Mixes digits with a letter and a dot to show which keys the integer mask refuses.
            EditsType(edit, "4x2.");
            Console.WriteLine("typed \"4x2.\" into an integer mask edit: \"" + edit.Text + "\"");
        }

        /// <summary>Part 004 edits: a spin edit and an extended spin edit stepped by the arrow keys within their bounds.</summary>
        public static void EditsSpin()
        {
            var form = new TForm(null);
            var spin = new TLMDSpinEdit(form) { Parent = form };
            spin.HandleNeeded();
            spin.MinValue = 0;
            spin.MaxValue = 10;
            spin.Step = 4;
            // From 5 with step 4, the second press would reach 13, past MaxValue 10, which is
            // where the bound shows.
            spin.Value = 5;
            Console.Write("spin edit 0..10 step 4 from 5, up:");
            for (int i = 0; i < 3; i++) { EditsKey(spin, 0x26); Console.Write(" " + spin.Value); }
            Console.WriteLine();

            var ext = new TLMDExtSpinEdit(form) { Parent = form };
            ext.HandleNeeded();
            ext.EditType = TLMDNumberType.ntFloat;
            ext.Decimals = 2;
            ext.MinValue = -1;
            ext.MaxValue = 1;
            ext.Step = 0.75;
            ext.Value = 0;
            Console.Write("extended spin edit -1..1 step 0.75 from 0, down:");
            // From 0 with step 0.75, the second press would reach -1.5, past MinValue -1.
            for (int i = 0; i < 3; i++) { EditsKey(ext, 0x28); Console.Write(" " + ext.Text); }
            Console.WriteLine();
        }

        /// <summary>Part 004 edits: an edit completing what is typed from its auto-complete string list.</summary>
        public static void EditsAutoComplete()
        {
            var form = new TForm(null);
            var list = new TLMDStringList(form);
            // Adds the first item; its Items hold the words to complete from.
            list.Add(null);
            foreach (string s in new[] { "Berlin", "Bern", "Bremen", "Brno" }) list[0].get_Items().Add(s);
            var complete = new TLMDEditAutoComplete(form) { StringList = list, Mode = TLMDAutoCompleteModes.amText };
            var edit = new TLMDEdit(form) { Parent = form, AutoComplete = complete };
            edit.HandleNeeded();
            // Types one character at a time: "B" fits all four words, "Br" fits Bremen and Brno,
            // and "Bre" fits only Bremen.
            foreach (char ch in "Bre")
            {
                EditsType(edit, ch.ToString());
                Console.WriteLine("typed up to '" + ch + "': \"" + edit.Text + "\" (offered part selected: \"" + edit.SelText + "\")");
            }
        }

        /// <summary>Part 004 edits: a memo taking typed lines, with the caret's row and column as the arrow keys move it.</summary>
        public static void EditsMemo()
        {
            var form = new TForm(null);
            var memo = new TLMDMemo(form) { Parent = form };
            memo.HandleNeeded();
            memo.SetBounds(10, 10, 200, 100);
            foreach (string line in new[] { "first line", "second", "third line here" })
            {
                // Enter goes before every line except the first, so no empty line is left at the
                // end.
                if (memo.Text != "") EditsKey(memo, 0x0D);
                EditsType(memo, line);
            }
            Console.WriteLine(memo.get_Lines().Count + " lines; caret at row " + memo.Row + ", column " + memo.Column);
            EditsKey(memo, 0x26);
            Console.WriteLine("up: row " + memo.Row + ", column " + memo.Column + " (line \"" + memo.get_Lines()[memo.Row] + "\")");
            // Home should return column 0 on the row reached by the up arrow.
            EditsKey(memo, 0x24);
            Console.WriteLine("home: row " + memo.Row + ", column " + memo.Column);
        }
    }
}
