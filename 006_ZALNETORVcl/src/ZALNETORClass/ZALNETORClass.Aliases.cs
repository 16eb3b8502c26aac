namespace ZALNETOR.Vcl.ZALNETORClass {
using System;

/// <summary>
/// Marks a string declared as TLMDHTMLString, the package's alias of string for text that holds HTML
/// markup (TLMDHTMLLabel's Caption: `[ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLString] string`). The mark carries
/// no data; the value stays a plain string. Written from its callers (no copy declares it).
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
public sealed class TLMDHTMLStringAttribute : Attribute {
}
/// <summary>
/// Marks a string declared as TLMDDateTimeFormat, the package's alias of string for a date/time
/// format (TLMDInformationLabel's DateTimeFormat: `[TLMDDateTimeFormat] string`). The mark carries
/// no data; the value stays a plain string. Written from its callers (no copy declares it).
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
public sealed class TLMDDateTimeFormatAttribute : Attribute {
}
} // namespace ZALNETOR.Vcl.ZALNETORClass
