// Stand-in for Borland's unit Borland.Vcl.Design.FiltEdit (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.FiltEdit
{
    public partial class TFilterProperty : global::Borland.Vcl.Design.DesignEditors.TStringProperty { }

    public static partial class Unit
    {
    }
}
