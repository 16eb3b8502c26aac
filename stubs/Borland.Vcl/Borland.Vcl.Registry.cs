// Stand-in for Borland's unit Borland.Vcl.Registry (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Registry
{
    public partial class TRegIniFile : TRegistry { }
    public partial class TRegistry { }
    public partial class TRegistryIniFile : global::Borland.Vcl.IniFiles.TCustomIniFile { }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TRegIniFile
    {
        /// <summary>The metaclass of TRegIniFile.</summary>
        public partial class __n56894243889d94b66a095d2c : global::Borland.Delphi.System.TClass
        {
            public __n56894243889d94b66a095d2c() { FInstanceTypeHandle = typeof(TRegIniFile).TypeHandle; }
            public static __n56894243889d94b66a095d2c __nb235c1e93c71e7796b98d39c = new __n56894243889d94b66a095d2c();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
