/*
 * Byte enum of 21 file dialog options numbered 0 to 20. Each ordinal is the bit position of the
 * same-named member in TLMDFileDialogOptions, so fdoPickFolders, 3, pairs with 0x8.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public enum TLMDFileDialogOption : byte
	{
		fdoOverWritePrompt = 0,
		fdoStrictFileTypes,
		fdoNoChangeDir,
		fdoPickFolders,
		fdoForceFileSystem,
		fdoAllNonStorageItems,
		fdoNoValidate,
		fdoAllowMultiSelect,
		fdoPathMustExist,
		fdoFileMustExist,
		fdoCreatePrompt,
		fdoShareAware,
		fdoNoReadOnlyReturn,
		fdoNoTestFileCreate,
		fdoHideMRUPlaces,
		fdoHidePinnedPlaces,
		fdoNoDereferenceLinks,
		fdoDontAddToRecent,
		fdoForceShowHidden,
		fdoDefaultNoMiniMode,
		fdoForcePreviewPaneOn
	}
}
