// Stand-in for Borland's unit Borland.Vcl.IniFiles (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.IniFiles
{
    public partial class TCustomIniFile { }
    public partial class TIniFile : TCustomIniFile { }
    public partial class TMemIniFile : TCustomIniFile { }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TMemIniFile
    {
        /// <summary>The metaclass of TMemIniFile.</summary>
        public partial class IniFileClassFactory : global::Borland.Delphi.System.TClass
        {
            public IniFileClassFactory() { FInstanceTypeHandle = typeof(TMemIniFile).TypeHandle; }
            public static IniFileClassFactory __nb235c1e93c71e7796b98d39c = new IniFileClassFactory();
        }
        /// <summary>The metaclass of TMemIniFile.</summary>
        public partial class __n66e0308e8c2d9fa866ccd456 : global::Borland.Delphi.System.TClass
        {
            public __n66e0308e8c2d9fa866ccd456() { FInstanceTypeHandle = typeof(TMemIniFile).TypeHandle; }
            public static __n66e0308e8c2d9fa866ccd456 __nb235c1e93c71e7796b98d39c = new __n66e0308e8c2d9fa866ccd456();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
