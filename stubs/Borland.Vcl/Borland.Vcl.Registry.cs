// Stand-in for Borland's unit Borland.Vcl.Registry (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Registry
{
    public partial class TRegIniFile : TRegistry { }
    public partial class TRegistry { }
    public partial class TRegistryIniFile : global::Borland.Vcl.IniFiles.TCustomIniFile { }

    public static partial class Unit
    {
    }
}
