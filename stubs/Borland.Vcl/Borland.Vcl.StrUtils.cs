// Stand-in for Borland's unit Borland.Vcl.StrUtils (VCL for .NET), string routines: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.StrUtils
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
