// Stand-in for Borland's unit Borland.Vcl.Variants (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Variants
{
    public static partial class VariantHelper { }

    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    /// <summary>Marks an object parameter, field or result as a Delphi Variant.</summary>
    public partial class VariantAttribute : global::System.Attribute { public VariantAttribute() { } public VariantAttribute(params object[] args) { } }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
