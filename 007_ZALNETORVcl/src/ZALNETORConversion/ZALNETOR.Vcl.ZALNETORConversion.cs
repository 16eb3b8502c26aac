namespace ZALNETOR.Vcl.ZALNETORConversion {
using Borland.Delphi.System;
using Borland.Vcl.SysInit;

using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
/// <summary>
/// Converts a value in some unit to inches, e.g. 25.4 mm gives 1.0.
/// </summary>
internal delegate double TMeasureConverterToInches(double aValue);

} // namespace ZALNETOR.Vcl.ZALNETORConversion
