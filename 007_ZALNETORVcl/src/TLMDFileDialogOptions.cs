/*
 * Flags set over TLMDFileDialogOption, which TSetElementTypeAttribute names as its element type.
 * Each member is 1 shifted left by the element's ordinal, so any mix of the 21 options fits in one
 * uint.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDFileDialogOption))]
	public enum TLMDFileDialogOptions : uint
	{
		/// <summary>
		/// No member is 0, so the empty set is plain 0; fdoOverWritePrompt | fdoPathMustExist gives
		/// 0x101.
		/// </summary>
		fdoOverWritePrompt = 0x1,
		fdoStrictFileTypes = 0x2,
		fdoNoChangeDir = 0x4,
		fdoPickFolders = 0x8,
		fdoForceFileSystem = 0x10,
		fdoAllNonStorageItems = 0x20,
		fdoNoValidate = 0x40,
		fdoAllowMultiSelect = 0x80,
		fdoPathMustExist = 0x100,
		fdoFileMustExist = 0x200,
		fdoCreatePrompt = 0x400,
		fdoShareAware = 0x800,
		fdoNoReadOnlyReturn = 0x1000,
		fdoNoTestFileCreate = 0x2000,
		fdoHideMRUPlaces = 0x4000,
		fdoHidePinnedPlaces = 0x8000,
		fdoNoDereferenceLinks = 0x10000,
		fdoDontAddToRecent = 0x20000,
		fdoForceShowHidden = 0x40000,
		fdoDefaultNoMiniMode = 0x80000,
		/// <summary>
		/// 0x100000, ordinal 20, needs more than 16 bits, so the values cannot fit a byte or ushort
		/// base.
		/// </summary>
		fdoForcePreviewPaneOn = 0x100000
	}
}
