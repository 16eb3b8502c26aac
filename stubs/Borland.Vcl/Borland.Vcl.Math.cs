// Stand-in for Borland's unit Borland.Vcl.Math (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Math
{
    public partial class EInvalidArgument : global::System.Exception { public EInvalidArgument() { } public EInvalidArgument(string Msg) : base(Msg) { } }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
