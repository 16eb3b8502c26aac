/*
 * Internal converter signature that takes one double aValue and returns a double.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	internal delegate double TMeasureConverterToInches(double aValue);
}
