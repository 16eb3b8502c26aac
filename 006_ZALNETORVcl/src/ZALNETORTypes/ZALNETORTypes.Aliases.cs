namespace ZALNETOR.Vcl.ZALNETORTypes {
using System;

/// <summary>
/// Marks a string (field, parameter, return value or property) that is declared as TLMDString,
/// the package's alias of string. The mark carries no data; the value stays a plain string.
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
public sealed class TLMDStringAttribute : Attribute {
}
/// <summary>
/// Marks the About property of a component (type TLMDAboutVar, an alias of string): its value is
/// the package's about text, shown by the designer and never stored.
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
public sealed class TLMDAboutVarAttribute : Attribute {
}
} // namespace ZALNETOR.Vcl.ZALNETORTypes
