// Stand-in for Borland's unit Borland.Vcl.Design.VCLEditors (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.VCLEditors
{
    public partial class TFontProperty : global::Borland.Vcl.Design.DesignEditors.TClassProperty { }
    public partial class TShortCutProperty : global::Borland.Vcl.Design.DesignEditors.TOrdinalProperty { }

    public static partial class Unit
    {
    }
}
