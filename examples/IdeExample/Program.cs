using System;
using System.Collections.Generic;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.pLMDCPGetBase;
using Classes = Borland.Vcl.Classes.Unit;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace IdeExample
{
    /// <summary>
    /// Does the IDE's part for the design-time parts: loads the packages (calls each Register in the build), shows the
    /// palette and the editors registered, then edits a property of a component on a form the way a user would.
    /// </summary>
    public static class Program
    {
        /// <summary>The Register of each design-time part, in the order the IDE loads the packages.</summary>
        private static readonly KeyValuePair<string, Action>[] Registers =
        {
            new KeyValuePair<string, Action>("002 _ZALNETOR_RegCore", ZALNETOR.Vcl._ZALNETOR_RegCore.Unit.Register),
            new KeyValuePair<string, Action>("002 _ZALNETOR_RegCoreEditors", ZALNETOR.Vcl._ZALNETOR_RegCoreEditors.Unit.Register),
            new KeyValuePair<string, Action>("003 _ZALNETOR_RegRtlX", ZALNETOR.Vcl._ZALNETOR_RegRtlX.Unit.Register),
            new KeyValuePair<string, Action>("005 _ZALNETOR_RegRtl", ZALNETOR.Vcl._ZALNETOR_RegRtl.Unit.Register),
        };

        /// <summary>With --editor-controls, the user has turned on the tools option that puts the editing controls on the palette.</summary>
        public static int Main(string[] args)
        {
            // The option has to be set before the Register loop below, because part 005 reads it
            // when its Register runs to decide whether its editing controls go on the palette.
            if (Array.IndexOf(args, "--editor-controls") >= 0)
                ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS |= ZALNETOR.Vcl.pZALNETORCommon.TLMDToolsEditorOptions.leoInstallDesignEditorControls;
            Console.WriteLine("== Options: tools " + ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS + "; global editors " + ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS);
            Console.WriteLine("== Register");
            // Registers run in array order, which is the order the IDE loads the packages.
            foreach (KeyValuePair<string, Action> r in Registers)
            {
                r.Value();
                Console.WriteLine("  called " + r.Key + ".Register");
            }
            // Prints a line only for a part whose prefix, followed by a space, starts no key in
            // Registers.
            foreach (string part in new[] { "002", "003", "005" })
                if (Array.FindIndex(Registers, r => r.Key.StartsWith(part + " ")) < 0) Console.WriteLine("  (part " + part + "'s Register is not in the build yet)");

            Console.WriteLine("== Palette");
            string[] pages = Classes.GetPalettePages();
            // An empty palette is possible: no Register is required to add components.
            if (pages.Length == 0) Console.WriteLine("  (no components registered: part 005 puts its editing controls on the palette only with the tools option leoInstallDesignEditorControls, see --editor-controls)");
            foreach (string page in pages)
            {
                Console.WriteLine("  " + page + ":");
                foreach (TClass c in Classes.GetPaletteClasses(page)) Console.WriteLine("    " + c.InstanceType.Name);
            }

            Console.WriteLine("== Property editors (property type, component class, property name -> editor)");
            foreach (string r in DesignIntf.GetPropertyEditorRegistrations()) Console.WriteLine("  " + r);

            Console.WriteLine("== Component editors");
            KeyValuePair<TClass, TClass>[] componentEditors = DesignIntf.GetComponentEditorRegistrations();
            if (componentEditors.Length == 0) Console.WriteLine("  (none registered yet)");
            // A null key is a registration for any component class and is shown as "*". A null
            // editor class is shown as empty.
            foreach (KeyValuePair<TClass, TClass> e in componentEditors)
                Console.WriteLine("  " + (e.Key == null ? "*" : e.Key.InstanceType.Name) + " -> " + (e.Value == null ? "" : e.Value.InstanceType.Name));

            TForm form = new TForm(null);
            form.Name = "Form1";
            FormDesigner designer = new FormDesigner(form);
            // The user drops a component on the form: the first control on the palette, else a button.
            Borland.Vcl.Controls.TControl control = null;
            // Only the first palette class that is a TControl is created, because the control ==
            // null test skips every later one while the loops run on.
            foreach (string page in pages)
                foreach (TClass c in Classes.GetPaletteClasses(page))
                    if (control == null && typeof(Borland.Vcl.Controls.TControl).IsAssignableFrom(c.InstanceType))
                        control = (Borland.Vcl.Controls.TControl)c.Create(form);
            if (control == null) control = new TButton(form);
            // Substring(1) drops the first letter of the type name. For example, TButton gives
            // "Button", and UniqueName turns that into "Button1".
            control.Name = designer.UniqueName(control.GetType().Name.Substring(1));
            control.Parent = form;
            // The dialog opens with this value, and the before and after lines show what the edit
            // changed.
            control.Hint = "Save";

            Console.WriteLine("== Edit " + control.Name + ".Hint (" + control.GetType().Name + ") on " + form.Name);
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(control, "Hint", designer);
            Console.WriteLine("  editor: " + editor.GetType().Name + ", attributes: " + editor.GetAttributes());
            Console.WriteLine("  before: \"" + control.Hint + "\"");
            // The user, in the dialog: types the short and the long hint and presses OK.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TLMDStrEditorDlg dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDStrEditorDlg;
                // Other forms becoming active, such as Form1 itself, are ignored.
                if (dlg == null) return;
                Console.WriteLine("  dialog \"" + dlg.Caption + "\" opened with short hint \"" + dlg.str.Text + "\", long hint \"" + dlg.lh.Text + "\"");
                dlg.str.Text = "Save";
                dlg.lh.Text = "Writes the document to disk";
                Console.WriteLine("  user types short hint \"" + dlg.str.Text + "\", long hint \"" + dlg.lh.Text + "\" and presses OK");
                // The OK click closes the modal dialog, which lets Edit return and write the hint
                // back.
                dlg.ok.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            // The handler is cleared even if Edit throws, so later dialogs are not answered with
            // these hint texts.
            try { editor.Edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Console.WriteLine("  after:  \"" + control.Hint + "\"");

            Console.WriteLine("== Component editor verbs");
            EditWithComponentEditor(componentEditors, form, designer);

            Console.WriteLine("== 002 date-time format editor");
            Part002.DateTimeFormatEditor(form, designer);

            Console.WriteLine("== 002 memo editor");
            Part002.MemoEditor(form, designer);

            Console.WriteLine("== 003 string list editor");
            Part003.StringListEditor(form, designer);

            Console.WriteLine("== 007 task dialog designer");
            Part007.TaskDialogDesigner(form, designer);

            Console.WriteLine("== 003 task dialog editor");
            Part003.TaskDialogEditor(form, designer);

            Console.WriteLine("== 005 global editors");
            Part005.Editors(form, designer);
            return 0;
        }

        /// <summary>Puts a component of the first class with a registered editor on the form, lists its verbs and runs the first.</summary>
        private static void EditWithComponentEditor(KeyValuePair<TClass, TClass>[] componentEditors, TForm form, FormDesigner designer)
        {
            foreach (KeyValuePair<TClass, TClass> e in componentEditors)
            {
                // Skips the "*" registration and any class that is not a Component, since Create
                // has to give something GetComponentEditor can take.
                if (e.Key == null || !typeof(System.ComponentModel.Component).IsAssignableFrom(e.Key.InstanceType)) continue;
                System.ComponentModel.Component component = (System.ComponentModel.Component)e.Key.Create(form);
                TComponentEditor editor = DesignIntf.GetComponentEditor(component, designer);
                Console.WriteLine("  " + e.Key.InstanceType.Name + " -> " + editor.GetType().Name + ", " + editor.GetVerbCount() + " verb(s)");
                for (int i = 0; i < editor.GetVerbCount(); i++) Console.WriteLine("    " + i + ": " + editor.GetVerb(i));
                // Only the first usable class is tried. If it has no verbs, no other class is
                // attempted.
                if (editor.GetVerbCount() == 0) return;
                // A verb may open a dialog: the user looks at it and closes it.
                Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
                {
                    TCustomForm dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                    // The form under design also becomes active and must not be closed.
                    if (dlg == null || dlg == form) return;
                    Console.WriteLine("    dialog \"" + dlg.Caption + "\" opened; user closes it");
                    // A nonzero ModalResult ends the dialog's modal loop, so ExecuteVerb can
                    // return.
                    dlg.ModalResult = 2;
                };
                try { editor.ExecuteVerb(0); }
                finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
                Console.WriteLine("    ran verb 0 (\"" + editor.GetVerb(0) + "\")");
                return;
            }
            // Reached only when no registration has a Component class as its key.
            Console.WriteLine("  (no component editor of the built parts is registered yet)");
        }
    }

    /// <summary>The IDE's designer of one form: knows the form's components and tells when the form changed.</summary>
    internal sealed class FormDesigner : IDesigner
    {
        private readonly TForm FForm;
        public FormDesigner(TForm Form) { FForm = Form; }
        /// <summary>
        /// Printing here makes the output show each time an editor writes a change back.
        /// </summary>
        public void Modified() { Console.WriteLine("  designer: " + FForm.Name + " modified"); }
        public void SelectComponent(object Instance) { }
        public System.ComponentModel.Component GetRoot() { return FForm; }
        public string UniqueName(string BaseName)
        {
            // Counts up from 1 until a name is free. For example, with Button1 on the form,
            // "Button" gives Button2. The loop has no upper bound.
            for (int i = 1; ; i++) if (GetComponent(BaseName + i) == null) return BaseName + i;
        }
        public System.ComponentModel.Component GetComponent(string Name)
        {
            // The form's own name counts as taken, compared ignoring case, so no component can be
            // given it.
            if (string.Equals(FForm.Name, Name, StringComparison.OrdinalIgnoreCase)) return FForm;
            return TComponentHelper.FindComponent(FForm, Name);
        }
        public void GetComponentNames(object TypeData, TGetStrProc Proc)
        {
            // TypeData may be a TClass or a Type. Anything else leaves t null, and then every
            // component's name is passed to Proc.
            Type t = TypeData is TClass ? ((TClass)TypeData).InstanceType : TypeData as Type;
            for (int i = 0; i < TComponentHelper.get_ComponentCount(FForm); i++)
            {
                System.ComponentModel.Component c = TComponentHelper.get_Components(FForm, i);
                if (t == null || t.IsInstanceOfType(c)) Proc(TComponentHelper.get_Name(c));
            }
        }
    }
}
