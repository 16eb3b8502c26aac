using System;
using System.Linq;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.pLMDCPGetBase;
using ZALNETOR.Vcl.pZALNETORGlobalEditors;
using Xunit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 005: the IDE registration of the global editors and the hint editor's dialog.</summary>
    public class Part005DesignTests
    {
        /// <summary>Shows the string editor dialog to a "user" who fills it in and presses OK or Cancel.</summary>
        private static void Answer(string shortHint, string longHint, bool pressOk, Action edit)
        {
            // The hint dialog is modal, so it is answered from the active-form change that its
            // showing raises.
            TNotifyEvent handler = delegate (object Sender)
            {
                TLMDStrEditorDlg dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDStrEditorDlg;
                // Other forms becoming active are ignored.
                if (dlg == null) return;
                dlg.str.Text = shortHint;
                dlg.lh.Text = longHint;
                (pressOk ? dlg.ok : dlg.cancel).Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            // Screen is process-wide, so the handler is always removed again, even when edit
            // throws.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = handler;
            try { edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        [Fact]
        public void RegisterPutsTheGlobalEditorsOnTheirPropertyTypes()
        {
            // Register has to run before the registrations are read.
            ZALNETOR.Vcl._ZALNETOR_RegRtl.Unit.Register();

            string[] regs = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditorRegistrations();
            Assert.Contains("TLMDAboutVarAttribute, *, About -> TLMDAboutProperty", regs);
            Assert.Contains("TStrings, *, * -> TLMDWideStringsProperty", regs);
            // With no options stored, every global editor is on (255).
            Assert.Contains("TShortCut, *, * -> TLMDHotkeyProperty", regs);
            Assert.Contains("String, TControl, Hint -> TLMDHintProperty", regs);
            Assert.Contains("TCaptionAttribute, *, * -> TLMDStdCaptionProperty", regs);
            // Distinct is used so that one registration made twice counts once: 25 distinct
            // set-type registrations.
            Assert.Equal(25, regs.Where(r => r.EndsWith("-> TLMDSetProperty")).Distinct().Count());

            TButton button = new TButton(null);
            Assert.IsType<TLMDHintProperty>(Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(button, "Hint", null));
        }

        [Fact]
        public void HintEditorJoinsShortAndLongHintFromTheDialog()
        {
            // The test registers the editor itself, so it does not depend on whether Register has
            // already run.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(string), Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Controls.TControl)), "Hint", Borland.Delphi.System.TClass.Of(typeof(TLMDHintProperty)));
            TButton button = new TButton(null);
            button.Hint = "Old";
            TPropertyEditor editor = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(button, "Hint", null);

            // The short and long hints are joined with "|".
            Answer("Save", "Writes the file", true, editor.Edit);
            Assert.Equal("Save|Writes the file", button.Hint);

            // A blank long hint drops the "|".
            Answer("Open", "  ", true, editor.Edit);
            Assert.Equal("Open", button.Hint);

            // Cancel keeps the value.
            Answer("Close", "Ends", false, editor.Edit);
            Assert.Equal("Open", button.Hint);
        }

        [Fact]
        public void StringEditorStoresTheDialogsTextOnOk()
        {
            // A null class and an empty name register the editor for every string property.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(string), null, "", Borland.Delphi.System.TClass.Of(typeof(TLMDStringProperty)));
            TButton button = new TButton(null);
            button.Caption = "Go";
            TPropertyEditor editor = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(button, "Caption", null);
            Assert.IsType<TLMDStringProperty>(editor);

            // Line breaks typed in the dialog are kept in the stored value.
            Answer("Run\r\nnow", "", true, editor.Edit);
            Assert.Equal("Run\r\nnow", button.Caption);

            Answer("Stop", "", false, editor.Edit);
            Assert.Equal("Run\r\nnow", button.Caption);
        }
    }
}
