/*
 * Seven byte state kinds, skFocused 0 through skDisabled 6, one value each rather than a flags
 * set.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDCFCStateObject")]
	public enum TLMDStateKind : byte
	{
		skFocused = 0,
		skMouseAbove,
		skDown,
		skModified,
		skReadOnly,
		skWrongData,
		skDisabled
	}
}
