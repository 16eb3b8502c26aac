/*
 * Lists seven control states as byte values 0 to 6, with one state per value.
 */
namespace ZALNETOR.Vcl.LMDCFCStateObject {
public enum TLMDStateKind : byte {
	skFocused = 0,
	skMouseAbove = 1,
	skDown = 2,
	skModified = 3,
	skReadOnly = 4,
	skWrongData = 5,
	skDisabled = 6
}
} // namespace ZALNETOR.Vcl.LMDCFCStateObject
