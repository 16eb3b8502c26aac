// Stand-in for Borland's unit Borland.Vcl.SysConst (VCL for .NET), SysUtils' resource strings: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.SysConst
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
