namespace ZALNETOR.Vcl.ZALNETORRegExpr {
using System;

/// <summary>
/// Marks a string (the component's Expression, its getter and setter) declared as TLMDRegExString,
/// the unit's alias of string for regular expressions. The mark carries no data; the value stays
/// a plain string.
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
public sealed class TLMDRegExStringAttribute : Attribute {
}
} // namespace ZALNETOR.Vcl.ZALNETORRegExpr
