using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.pZALNETORGlobalEditors;
using Xunit;

namespace ZALNETOR.Tests
{
    /// <summary>A design-time editor of the project, as the IDE finds it for a component's property.</summary>
    public class DesignApiTests
    {
        [Fact]
        public void WideStringsEditorIsTheReadOnlyDialogOfAStringsProperty()
        {
            // As part 005's Register registers it: every TStrings property of any component.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(TStrings), null, "", TClass.Of(typeof(TLMDWideStringsProperty)));
            TMemo memo = new TMemo(null);
            memo.Lines.Add("first");

            TPropertyEditor editor = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(memo, "Lines", null);

            Assert.IsType<TLMDWideStringsProperty>(editor);
            Assert.Equal(TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect | TPropertyAttributes.paReadOnly, editor.GetAttributes());
            Assert.Equal("(TStrings)", editor.GetValue());
        }
    }
}
