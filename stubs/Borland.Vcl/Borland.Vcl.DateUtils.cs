// Stand-in for Borland's unit Borland.Vcl.DateUtils (VCL for .NET), date routines: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.DateUtils
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
