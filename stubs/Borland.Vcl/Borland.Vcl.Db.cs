// Stand-in for Borland's unit Borland.Vcl.Db (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Db
{
    public partial class TDataSet : global::System.ComponentModel.Component { }
    public enum TFieldKind {  }
    public enum TFieldType {  }

    public static partial class Unit
    {
    }
}
