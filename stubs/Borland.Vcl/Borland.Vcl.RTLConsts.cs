// Stand-in for Borland's unit Borland.Vcl.RTLConsts (VCL for .NET), the RTL's resource strings: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.RTLConsts
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
