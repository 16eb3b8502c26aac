// Stand-in for Borland's unit Borland.Vcl.Design.ColnEdit (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.ColnEdit
{
    public partial class TCollectionEditor : global::Borland.Vcl.Design.DesignWindows.TDesignWindow { }

    public static partial class Unit
    {
    }
}
