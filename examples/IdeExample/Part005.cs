using System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.pLMDCPGetBase;
using ZALNETOR.Vcl.pLMDURLLabel;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace IdeExample
{
    /// <summary>Part 005's global editors as the Object Inspector runs them, on a link label and a shape dropped on the form.</summary>
    internal static class Part005
    {
        /// <summary>
        /// Runs edit with a handler that plays the user in the first active form of type T and
        /// ignores other forms. The handler is cleared afterwards, even if edit throws.
        /// </summary>
        private static void Answer<T>(Action<T> user, Action edit) where T : TCustomForm
        {
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                T dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as T;
                if (dlg != null) user(dlg);
            };
            try { edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        /// <summary>
        /// Prints the editor type and its current text value, as the Object Inspector would show
        /// them.
        /// </summary>
        private static TPropertyEditor Show(object Instance, string Owner, string PropertyName, FormDesigner Designer)
        {
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(Instance, PropertyName, Designer);
            Console.WriteLine("  " + Owner + "." + PropertyName + ": " + editor.GetType().Name + ", value \"" + editor.GetValue() + "\"");
            return editor;
        }

        /// <summary>The caption through the caption editor's dialog, a Boolean and a set element picked from their value lists, a brush through its dialog.</summary>
        public static void Editors(TForm Form, FormDesigner Designer)
        {
            TLMDURLLabel label = new TLMDURLLabel(Form);
            label.Name = Designer.UniqueName("URLLabel");
            label.Parent = Form;
            label.Caption = "Home";

            TPropertyEditor caption = Show(label, label.Name, "Caption", Designer);
            Answer<TLMDStrEditorDlg>(dlg =>
            {
                dlg.str.Text = "Visit us";
                Console.WriteLine("    dialog \"" + dlg.Caption + "\": user types \"" + dlg.str.Text + "\" and presses OK");
                dlg.ok.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            }, caption.Edit);
            Console.WriteLine("    now \"" + label.Caption + "\"");

            TPropertyEditor underline = Show(label, label.Name, "JumpUnderline", Designer);
            Console.WriteLine("    user picks False from the list");
            // A Boolean is picked from its value list, so the editor takes the text directly and
            // no dialog opens.
            underline.SetValue("False");
            Console.WriteLine("    now " + label.JumpUnderline + " (the label's font is no longer underlined)");

            TPropertyEditor font = Show(label, label.Name, "Font", Designer);
            TPropertyEditor style = Show(label.Font, label.Name + ".Font", "Style", Designer);
            // The set editor lists each element as a Boolean subproperty. Only fsBold is set; the
            // other styles keep their values.
            style.GetProperties(delegate (IProperty P)
            {
                if (P.GetName() != "fsBold") return;
                Console.WriteLine("    user ticks " + P.GetName());
                P.SetValue("True");
            });
            Console.WriteLine("    now " + style.GetValue() + "; font \"" + font.GetValue() + "\"");

            Borland.Vcl.ExtCtrls.TShape shape = new Borland.Vcl.ExtCtrls.TShape(Form);
            shape.Name = Designer.UniqueName("Shape");
            shape.Parent = Form;
            TPropertyEditor brush = Show(shape, shape.Name, "Brush", Designer);
            Answer<TLMDComBrushEditorDlg>(dlg =>
            {
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("bsCross");
                // Setting ItemIndex or Selected from code raises no selection event. Each combo
                // box is sent CBN_SELCHANGE so the dialog takes the new style and colour.
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                dlg.cmbc.Selected = TColor.clRed;
                dlg.cmbc.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Console.WriteLine("    dialog \"" + dlg.Caption + "\": user picks bsCross and red, presses OK");
                dlg.btnOK.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            }, brush.Edit);
            Console.WriteLine("    now style " + shape.Brush.Style + ", colour " + Borland.Vcl.Graphics.Unit.ColorToString(shape.Brush.Color));
        }
    }
}
