// Stand-in for Borland's unit Borland.Vcl.Contnrs (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Contnrs
{
    public partial class TObjectList : global::Borland.Vcl.Classes.TList { }

    public static partial class Unit
    {
    }
}
