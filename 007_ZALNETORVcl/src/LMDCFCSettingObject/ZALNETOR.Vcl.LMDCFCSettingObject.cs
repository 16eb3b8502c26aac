/*
 * Enumerates ten kinds of setting object as byte values, from cfcUnknown at 0 to cfcStyle at 9.
 */
namespace ZALNETOR.Vcl.LMDCFCSettingObject {
public enum TLMDCFCSettingObjectKind : byte {
	cfcUnknown = 0,
	cfcFont = 1,
	cfcFont3D = 2,
	cfcFontFX = 3,
	cfcFillObject = 4,
	cfcBitmapEffect = 5,
	cfcBevel = 6,
	cfcColor = 7,
	cfcCtlSettings = 8,
	cfcStyle = 9
}
} // namespace ZALNETOR.Vcl.LMDCFCSettingObject
