using System;
using System.Collections.Generic;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.pZALNETORGlobalEditors;
using Messages = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 005: the collection items editor, opened as the IDE opens a collection editor form.</summary>
    public class Part005Design2Tests
    {
        /// <summary>A package's editor of a collection whose items each hold a collection of items (the sources hold none).</summary>
        private class SectionsEditor : TLMDCollectionItemsEditor
        {
            public readonly List<TCollection> Nested = new List<TCollection>();
            public SectionsEditor(System.ComponentModel.Component AOwner) : base(AOwner) { }
            protected override TCollection GetWorkCollection(int index) { return Nested[index]; }
        }

        /// <summary>The IDE creates the editor form and loads it (Loaded runs once the form is read).</summary>
        private static SectionsEditor OpenEditor(TForm Form)
        {
            var editor = new SectionsEditor(null);
            editor.Component = Form;
            editor.PropertyName = "Sections";
            for (int i = 0; i < 2; i++)
            {
                editor.Nested.Add(new TCollection(typeof(TCollectionItem)));
                editor.ListView1.Items.Add().Caption = i + " - Section";
            }
            ((IComponentVirtuals)editor).Loaded();
            return editor;
        }

        /// <summary>
        /// Job: the collection items editor's load adds its Items Editor button and menu entry, with its glyph
        /// (LMDCLNBUTTON in the resources pZALNETOREditors) in its image list. Double-clicking a selected row opens the
        /// collection editor on that row's items; with no row selected none opens.
        /// </summary>
        [Fact]
        public void CollectionItemsEditorOpensTheSelectedRowsItems()
        {
            var form = new TForm(null);
            form.Name = "Form1";
            SectionsEditor editor = OpenEditor(form);
            Assert.Equal(1, editor.ImageList1.Count);
            Assert.Equal("Items Editor", editor.PopupMenu1.Items[editor.PopupMenu1.Items.Count - 1].Caption);
            var opened = new List<TCollectionEditor>();
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var e = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TCollectionEditor;
                if (e != null && e != editor) opened.Add(e);
            };
            try
            {
                editor.ListView1.Perform(Messages.WM_LBUTTONDBLCLK, IntPtr.Zero, IntPtr.Zero);
                Assert.Empty(opened);
                editor.ListView1.Selected = editor.ListView1.Items[1];
                editor.ListView1.Perform(Messages.WM_LBUTTONDBLCLK, IntPtr.Zero, IntPtr.Zero);
            }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Single(opened);
            Assert.Same(editor.Nested[1], opened[0].Collection);
            Assert.Equal("Editing Form1.Items", opened[0].Caption);
        }
    }
}
