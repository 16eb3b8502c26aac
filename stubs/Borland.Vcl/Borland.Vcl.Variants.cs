// Stand-in for Borland's unit Borland.Vcl.Variants (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Variants
{
    public static partial class VariantHelper { }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class VariantHelperAttribute : global::System.Attribute { public VariantHelperAttribute() { } public VariantHelperAttribute(params object[] args) { } }

    public static partial class Unit
    {
    }
}
