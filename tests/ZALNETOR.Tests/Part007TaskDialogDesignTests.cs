using System;
using System.Collections.Generic;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn;
using ZALNETOR.Vcl.ZALNETORTaskDialogDsgn;
using ZALNETOR.Vcl.ZALNETORTaskDlg;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007: the task dialog designer, with the user's part played in its forms.</summary>
    public class Part007TaskDialogDesignTests
    {
        private class CountingDesigner : IDesigner
        {
            public int ModifiedCount;
            public void Modified() { ModifiedCount++; }
            public void SelectComponent(object Instance) { }
            public System.ComponentModel.Component GetRoot() { return null; }
            public string UniqueName(string BaseName) { return BaseName + "1"; }
            public System.ComponentModel.Component GetComponent(string Name) { return null; }
            public void GetComponentNames(object TypeData, TGetStrProc Proc) { }
        }

        /// <summary>Runs Act while the user answers each form that becomes active with Answer.</summary>
        private static void WithUser(Action<TCustomForm> Answer, Action Act)
        {
            var seen = new HashSet<TCustomForm>();
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TCustomForm f = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (f != null && seen.Add(f)) Answer(f);
            };
            try { Act(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        private static void Press(Borland.Vcl.Controls.TControl Button)
        {
            Button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Job: the designer is given a task dialog and shows its texts and buttons; the user edits the title,
        /// ticks Yes and adds a custom button through the button form (caption and ID): the designer's copy of
        /// the dialog holds the edits, the button list shows the new button, and the given dialog is untouched.
        /// </summary>
        [Fact]
        public void DesignerEditsTextsAndButtonsOfACopy()
        {
            var form = new TForm(null);
            var source = new TLMDTaskDialog(form);
            source.Title = "Save changes?";
            source.CommonButtons = TLMDTaskDialogCommonButtons.tdcbOk;
            var designer = new TLMDTaskDialogDesigner(Borland.Vcl.Forms.Unit.Application);
            designer.TaskDialog = source;
            Assert.Equal("Save changes?", designer.edtCaption.Text);
            Assert.True(designer.chbOk.Checked);
            Assert.False(designer.chbYes.Checked);

            designer.edtCaption.Text = "Keep changes?";
            designer.chbYes.Checked = true;
            WithUser(delegate (TCustomForm f)
            {
                var button = (TfrmButtonDesigner)f;
                Assert.False(button.edtNote.Enabled);
                button.edtButtonCaption.Text = "Keep";
                button.edtButtonID.Text = "101";
                Press(button.Button1);
            }, () => Press(designer.btnAddButton));

            TLMDTaskDialog edited = designer.TaskDialog;
            Assert.Equal("Keep changes?", edited.Title);
            Assert.Equal(TLMDTaskDialogCommonButtons.tdcbOk | TLMDTaskDialogCommonButtons.tdcbYes, edited.CommonButtons);
            Assert.Equal(1, edited.Buttons.Count);
            Assert.Equal("Keep", edited.Buttons[0].Caption);
            Assert.Equal(101, edited.Buttons[0].ButtonId);
            Assert.Equal("Keep", designer.lstvButtons.Items[0].Caption);
            Assert.Equal("101", designer.lstvButtons.Items[0].SubItems[0]);
            Assert.Equal("Keep", designer.cmbDefaultButton.Items[0]);
            Assert.Equal("Save changes?", source.Title);
            Assert.Equal(0, source.Buttons.Count);
        }

        /// <summary>
        /// A 200x150 form on a white bitmap, with a glass component of top margin 20 and left margin 10, painted
        /// with desktop composition on or off (restored afterwards).
        /// </summary>
        static Borland.Vcl.Graphics.TBitmap PaintedGlassForm(bool composition)
        {
            var form = new TForm(null);
            form.SetBounds(0, 0, 200, 150);
            form.HandleNeeded();
            bool saved = ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORDwmEnabled;
            ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORDwmEnabled = composition;
            try
            {
                var glass = new ZALNETOR.Vcl.ZALNETORFormVista.TLMDFormGlass(form);
                glass.TopMargin = 20;
                glass.LeftMargin = 10;
                var bmp = new Borland.Vcl.Graphics.TBitmap();
                bmp.Width = 200;
                bmp.Height = 150;
                bmp.Canvas.Brush.Color = Borland.Vcl.Graphics.TColor.clWhite;
                bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 200, 150));
                form.Canvas.Handle = bmp.Canvas.Handle;
                form.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, IntPtr.Zero, IntPtr.Zero);
                return bmp;
            }
            finally { ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORDwmEnabled = saved; }
        }

        /// <summary>
        /// Job: a glass component on a form paints the band of its margins black (what the window manager
        /// shows as glass) when the form paints with desktop composition on (the stand-in keeps no cut-out clip,
        /// so the inside is not checked).
        /// </summary>
        [Fact]
        public void FormGlassPaintsItsMarginsBlack()
        {
            var bmp = PaintedGlassForm(true);
            Assert.Equal(0, (int)bmp.Canvas.get_Pixels(50, 5));
            Assert.Equal(0, (int)bmp.Canvas.get_Pixels(5, 100));
        }

        /// <summary>With desktop composition off no glass is extended, so the form paints no black band.</summary>
        [Fact]
        public void FormGlassPaintsNoBandWithoutComposition()
        {
            var bmp = PaintedGlassForm(false);
            Assert.NotEqual(0, (int)bmp.Canvas.get_Pixels(50, 5));
        }

        /// <summary>
        /// The button list's rules: with command links on, editing splits a caption at its first line break into
        /// caption and note and joins them back (the row shows the break as #$D); an add the user cancels leaves
        /// no button behind; deleting the selected row removes it from the list, the default combo and the dialog.
        /// </summary>
        [Fact]
        public void DesignerButtonListEditsNotesCancelsAddsAndDeletes()
        {
            var source = new TLMDTaskDialog(new TForm(null));
            source.Flags = TLMDTaskDialogFlags.tdfUseCommandLinks;
            var original = (TLMDTaskDlgButton)source.Buttons.Add();
            original.Caption = "Save\nKeep a copy";
            var designer = new TLMDTaskDialogDesigner(Borland.Vcl.Forms.Unit.Application);
            designer.TaskDialog = source;
            Assert.False(designer.btnEditButton.Enabled);
            designer.lstvButtons.Selected = designer.lstvButtons.Items[0];
            Assert.True(designer.btnEditButton.Enabled && designer.btnDelButton.Enabled);

            var shown = new List<string>();
            WithUser(delegate (TCustomForm f)
            {
                var button = (TfrmButtonDesigner)f;
                shown.Add(button.edtButtonCaption.Text + "|" + button.edtNote.Text);
                button.edtNote.Text = "Keep two copies";
                Press(button.Button1);
            }, () => Press(designer.btnEditButton));
            WithUser(f => Press(((TfrmButtonDesigner)f).Button2), () => Press(designer.btnAddButton));

            Assert.Equal(new[] { "Save|Keep a copy" }, shown.ToArray());
            Assert.Equal(1, designer.TaskDialog.Buttons.Count);
            Assert.Equal("Save\nKeep two copies", designer.TaskDialog.Buttons[0].Caption);
            Assert.Equal("Save#$DKeep two copies", designer.lstvButtons.Items[0].Caption);

            Press(designer.btnDelButton);
            Assert.Equal(0, designer.lstvButtons.Items.Count);
            Assert.Equal(0, designer.cmbDefaultButton.Items.Count);
            Assert.Equal(0, designer.TaskDialog.Buttons.Count);
        }

        /// <summary>
        /// Job: the designer is given a dialog with an enabled radio button; its row shows checked (enabled) and,
        /// when the user selects the row, the designer's copy keeps the radio button enabled.
        /// </summary>
        [Fact]
        public void DesignerKeepsAnEnabledRadioButtonEnabledWhenItsRowIsSelected()
        {
            var source = new TLMDTaskDialog(new TForm(null));
            ((TLMDTaskDlgRadioButton)source.RadioButtons.Add()).Caption = "Fast";
            var designer = new TLMDTaskDialogDesigner(Borland.Vcl.Forms.Unit.Application);
            designer.TaskDialog = source;
            designer.lstvRadionButton.Selected = designer.lstvRadionButton.Items[0];
            Assert.True(designer.lstvRadionButton.Items[0].Checked);
            Assert.True(designer.TaskDialog.RadioButtons[0].Enabled);
        }

        /// <summary>
        /// Job: the designer is given a dialog whose progress bar is in the error state: the state combo shows
        /// Error and the designer's copy is in the error state too.
        /// </summary>
        [Fact]
        public void DesignerShowsAndKeepsTheProgressBarsErrorState()
        {
            var source = new TLMDTaskDialog(new TForm(null));
            source.ProgressBar.State = TLMDTaskDlgProgressState.tdpsError;
            var designer = new TLMDTaskDialogDesigner(Borland.Vcl.Forms.Unit.Application);
            designer.TaskDialog = source;
            Assert.Equal(1, designer.cmbState.ItemIndex);
            Assert.Equal(TLMDTaskDlgProgressState.tdpsError, designer.TaskDialog.ProgressBar.State);
        }

        /// <summary>
        /// Job: on the progress bar page the user clicks the down arrow beside Max (100): the edit shows 99 and the
        /// designer's copy of the dialog has Max 99.
        /// </summary>
        [Fact]
        public void DesignerTakesTheValueAnUpDownArrowClickShows()
        {
            var designer = new TLMDTaskDialogDesigner(Borland.Vcl.Forms.Unit.Application);
            designer.TaskDialog = new TLMDTaskDialog(new TForm(null));
            IntPtr lowerHalf = new IntPtr((designer.udMax.Height * 3 / 4) << 16);
            designer.udMax.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, lowerHalf);
            designer.udMax.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, lowerHalf);
            Assert.Equal("99", designer.edtMax.Text);
            Assert.Equal(99, designer.TaskDialog.ProgressBar.Max);
        }

        /// <summary>
        /// Job: the IDE loads part 003's Register and asks for the task dialog's component editor; its first verb
        /// opens the designer on the dialog, the user changes the main instruction and presses OK: the dialog on the
        /// form takes the edit and the form is marked modified. Pressed Cancel, the edits are dropped.
        /// </summary>
        [Fact]
        public void EditorVerbOpensTheDesignerAndWritesBackOnOk()
        {
            ZALNETOR.Vcl._ZALNETOR_RegRtlX.Unit.Register();
            var form = new TForm(null);
            var task = new TLMDTaskDialog(form);
            task.MainInstruction = "Save?";
            var designer = new CountingDesigner();
            var editor = Borland.Vcl.Design.DesignIntf.Unit.GetComponentEditor(task, designer);
            Assert.IsType<ZALNETOR.Vcl.pZALNETORTaskDialogEditor.TLMDTaskDialogEditor>(editor);
            Assert.Equal("TaskDialog designer...", editor.GetVerb(0));

            foreach (bool ok in new[] { true, false })
            {
                WithUser(delegate (TCustomForm f)
                {
                    var dlg = (TLMDTaskDialogDesigner)f;
                    Assert.StartsWith("TaskDialog Designer: ", dlg.Caption);
                    Assert.Equal(task.MainInstruction, dlg.edtMainInstruction.Text);
                    dlg.edtMainInstruction.Text = ok ? "Save all?" : "Discard?";
                    Press(ok ? dlg.btnOk : dlg.btnCancel);
                }, () => editor.ExecuteVerb(0));
                Assert.Null(ZALNETOR.Vcl.ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner);
            }
            Assert.Equal("Save all?", task.MainInstruction);
            Assert.Equal(1, designer.ModifiedCount);
        }
    }
}
