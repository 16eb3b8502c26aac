using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.pLMDCEX;
using ZALNETOR.Vcl.ZALNETORFormPersistent;

namespace ZALNETOR.Tests
{
    /// <summary>Part 003: the design-time component editors of pLMDCEX.</summary>
    public class Part003EditorsTests
    {
        /// <summary>
        /// Stands in for the IDE's designer and counts only Modified, so the test can see that a
        /// verb marks the design changed exactly once.
        /// </summary>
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

        /// <summary>Job: the form keeper's editor, made as the IDE makes it, reports its verbs and its first verb toggles the form's Enabled.</summary>
        [Fact]
        public void FormComponentEditorReportsVerbsAndTogglesEnabled()
        {
            var form = new TForm(null);
            var keeper = new TLMDFormPersistent(form);
            var designer = new CountingDesigner();
            // Built from the keeper and the designer, the same two things the IDE hands the
            // editor.
            var editor = new TLMDFormComponentEditor(keeper, designer);

            Assert.Equal(5, editor.GetVerbCount());
            Assert.StartsWith("Enabled", editor.GetVerb(0));
            Assert.Equal("Set maximized values", editor.GetVerb(1));
            Assert.Equal("Reset", editor.GetVerb(4));

            bool was = keeper.Enabled;
            editor.ExecuteVerb(0);
            Assert.Equal(!was, keeper.Enabled);
            // The first verb toggles the keeper's Enabled, and the form itself stays enabled.
            Assert.True(form.Enabled);
            Assert.Equal(1, designer.ModifiedCount);
        }
    }
}
