using System;
using System.Linq;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.pLMDCEX;
using ZALNETOR.Vcl.pZALNETORTaskDialogEditor;
using ZALNETOR.Vcl.ZALNETORTaskDialogDsgn;
using ZALNETOR.Vcl.ZALNETORTaskDlg;

namespace ZALNETOR.Tests
{
    /// <summary>Part 003: the Register of _ZALNETOR_RegRtlX as the IDE calls it, and the task dialog editor it registers.</summary>
    public class Part003RegisterTests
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

        private static string[] Page(string Name)
        {
            return Borland.Vcl.Classes.Unit.GetPaletteClasses(Name).Select(c => c.InstanceType.Name).Distinct().ToArray();
        }

        /// <summary>Job: Register puts the components on their pages and keys the editors to their classes (and their descendants).</summary>
        [Fact]
        public void RegisterPutsComponentsOnThePaletteAndEditorsOnTheirClasses()
        {
            ZALNETOR.Vcl._ZALNETOR_RegRtlX.Unit.Register();

            Assert.Equal(new[] { "TLMDTaskDialog", "TLMDBrowseDlg", "TLMDFileOpenDialog", "TLMDFileSaveDialog", "TLMDOpenWaveDialog", "TLMDSaveWaveDialog", "TLMDOpenDialog", "TLMDSaveDialog" }, Page("ZALNETOR Dlg Sys"));
            Assert.Equal(new[] { "TLMDContainerCtrl", "TLMDBitmapList", "TLMDImageList", "TLMDImageListConnector", "TLMDGenericList", "TLMDGraphicList", "TLMDStringList", "TLMDWaveList" }, Page("ZALNETOR Cont"));
            Assert.Equal(new[] { "TLMDApplicationCtrl", "TLMDIniCtrl", "TLMDFMDrop", "TLMDHookComponent", "TLMDCabCompress", "TLMDCabDeCompress", "TLMDNativeHint" }, Page("ZALNETOR Sys"));
            Assert.Equal(new[] { "TLMDFormVistaExtension", "TLMDFormGlass", "TLMDFormPersistent" }, Page("ZALNETOR Form"));

            // Editors reach descendants: the wave dialogs through TLMDBaseOpenDialog, the Vista dialogs through TLMDCustomFileDialog.
            Assert.Equal(typeof(TLMDDlgEditor), DesignIntf_Editor(typeof(ZALNETOR.Vcl.ZALNETORExtDialogs.TLMDSaveWaveDialog)));
            Assert.Equal(typeof(TLMDDlgEditor), DesignIntf_Editor(typeof(ZALNETOR.Vcl.TLMDFileSaveDialog)));
            Assert.Equal(typeof(TLMDTaskDialogEditor), DesignIntf_Editor(typeof(TLMDTaskDialog)));
            Assert.Equal(typeof(TLMDWaveListEditor), DesignIntf_Editor(typeof(ZALNETOR.Vcl.ZALNETORWaveList.TLMDWaveList)));
            Assert.Equal(typeof(TLMDContainerComponentEditor), DesignIntf_Editor(typeof(ZALNETOR.Vcl.ZALNETORCont.TLMDContainerCtrl)));
            // The Unicode dialogs have no editor of this part.
            Assert.Null(Borland.Vcl.Design.DesignIntf.Unit.FindComponentEditorClass(typeof(ZALNETOR.Vcl.ZALNETORUnicodeDialogs.TLMDOpenDialog)));

            string[] props = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditorRegistrations();
            Assert.Contains("TLMDWave, *, * -> TLMDWaveProperty", props);
            Assert.Contains("String, TLMDApplicationCtrl, HelpFile -> TLMDHelpFileNameProperty", props);
        }

        private static Type DesignIntf_Editor(Type ComponentType)
        {
            TClass c = Borland.Vcl.Design.DesignIntf.Unit.FindComponentEditorClass(ComponentType);
            return c == null ? null : c.InstanceType;
        }

        /// <summary>The MRU list goes on the EditorCtrls page only with the tools option's bit 2 (install design editor controls).</summary>
        [Fact]
        public void RegisterPutsTheMruListOnThePaletteOnlyWithTheEditorControlsOption()
        {
            var options = ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS;
            try
            {
                ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS = options & ~ZALNETOR.Vcl.pZALNETORCommon.TLMDToolsEditorOptions.leoInstallDesignEditorControls;
                ZALNETOR.Vcl._ZALNETOR_RegRtlX.Unit.Register();
                Assert.DoesNotContain("TLMDBaseMRUList", Page("ZALNETOR EditorCtrls"));
                ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS = options | ZALNETOR.Vcl.pZALNETORCommon.TLMDToolsEditorOptions.leoInstallDesignEditorControls;
                ZALNETOR.Vcl._ZALNETOR_RegRtlX.Unit.Register();
                Assert.Contains("TLMDBaseMRUList", Page("ZALNETOR EditorCtrls"));
            }
            finally { ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS = options; }
        }

        /// <summary>
        /// Job: the task dialog editor's first verb opens the designer on the component; the user edits the title and
        /// presses OK: the component takes the edit and the form is marked modified; with Cancel it keeps its own.
        /// </summary>
        [Fact]
        public void TaskDialogEditorCopiesTheDesignersEditsOnOkOnly()
        {
            var form = new TForm(null);
            var dialog = new TLMDTaskDialog(form);
            dialog.Name = "TaskDialog1";
            dialog.Title = "Save changes?";
            var designer = new CountingDesigner();
            var editor = new TLMDTaskDialogEditor(dialog, designer);
            Assert.Equal(2, editor.GetVerbCount());
            Assert.Equal("TaskDialog designer...", editor.GetVerb(0));

            foreach (bool ok in new[] { true, false })
            {
                string caption = null;
                Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
                {
                    var d = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDTaskDialogDesigner;
                    if (d == null) return;
                    caption = d.Caption;
                    d.edtCaption.Text = ok ? "Keep changes?" : "Discard?";
                    (ok ? d.btnOk : d.btnCancel).Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                };
                try { editor.ExecuteVerb(0); }
                finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
                // The caption names the designer's own copy of the dialog (set just before), which has no name.
                Assert.Equal("TaskDialog Designer: ", caption);
                Assert.Null(ZALNETOR.Vcl.ZALNETORTaskDialogDsgn.Unit.ZALNETORTaskDialogDesigner);
            }
            Assert.Equal("Keep changes?", dialog.Title);
            Assert.Equal(1, designer.ModifiedCount);
        }

        /// <summary>
        /// Job: the second verb previews the dialog. This machine has no native task dialog, so the dialog shows its
        /// own form, with the title as caption; the user closes it.
        /// </summary>
        [Fact]
        public void TaskDialogEditorPreviewShowsTheDialog()
        {
            var form = new TForm(null);
            var dialog = new TLMDTaskDialog(form);
            dialog.Title = "Preview";
            var editor = new TLMDTaskDialogEditor(dialog, new CountingDesigner());
            Assert.Equal("Show dialog...", editor.GetVerb(1));
            string shown = null;
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TCustomForm f = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (f == null || shown != null) return;
                shown = f.Caption;
                f.ModalResult = (int)Borland.Vcl.Controls.TModalResult.mrCancel;
            };
            try { editor.ExecuteVerb(1); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal("Preview", shown);
        }
    }
}
