// Stand-in for Borland's unit Borland.Vcl.IniFiles (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.IniFiles
{
    public partial class TCustomIniFile { }
    public partial class TIniFile : TCustomIniFile { }
    public partial class TMemIniFile : TCustomIniFile { }

    public static partial class Unit
    {
    }
}
