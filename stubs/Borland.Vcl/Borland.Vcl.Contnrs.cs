// Stand-in for Borland's unit Borland.Vcl.Contnrs (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Contnrs
{
    public partial class TObjectList : global::Borland.Vcl.Classes.TList { }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
