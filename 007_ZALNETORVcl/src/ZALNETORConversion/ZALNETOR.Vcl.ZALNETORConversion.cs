/*
 * Declares a delegate type that maps one double to another, named as a conversion to inches.
 */
namespace ZALNETOR.Vcl.ZALNETORConversion {

internal delegate double TMeasureConverterToInches(double aValue);

} // namespace ZALNETOR.Vcl.ZALNETORConversion
