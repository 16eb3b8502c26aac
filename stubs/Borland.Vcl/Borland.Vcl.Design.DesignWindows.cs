// Stand-in for Borland's unit Borland.Vcl.Design.DesignWindows (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignWindows
{
    public partial class TDesignWindow : global::Borland.Vcl.Forms.TForm { }

    public static partial class Unit
    {
    }
}
