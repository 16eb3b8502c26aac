/*
 * Types a Vista-style file dialog component hands to its users: where a place is added, option
 * ordinals and their bit set, overwrite and share-violation answers, and event handler signatures.
 * A handler with a ref parameter gives its decision by assigning that parameter before it returns.
 */
namespace ZALNETOR.Vcl.ZALNETORVistaDialogs {
	public enum TLMDFileDialogAddPlace : byte {
		fdapBottom = 0,
		fdapTop = 1,
	}
	/// <summary>
	/// Control IDs are int here, whereas IFileDialogControlEvents declares them uint.
	/// </summary>
	public delegate void TLMDFileDialogCheckButtonToggled(object Sender, int dwIDCtl, bool AChecked);
	/// <summary>
	/// CanClose is passed by reference, so the handler's assignment is what the caller reads after
	/// the call returns.
	/// </summary>
	public delegate void TLMDFileDialogCloseEvent(object Sender, ref bool CanClose);
	public delegate void TLMDFileDialogFolderChangingEvent(object Sender, ref bool CanChange);
	public delegate void TLMDFileDialogItemNotify(object Sender, int dwIDCtl);
	public delegate void TLMDFileDialogItemSelected(object Sender, int dwIDCtl, int dwIDItem);
	/// <summary>
	/// Each member's ordinal picks its bit in TLMDFileDialogOptions: fdoPickFolders is 3, so its
	/// flag is 1 shifted left by 3, which is 8.
	/// </summary>
	public enum TLMDFileDialogOption : byte {
		fdoOverWritePrompt = 0,
		fdoStrictFileTypes = 1,
		fdoNoChangeDir = 2,
		fdoPickFolders = 3,
		fdoForceFileSystem = 4,
		fdoAllNonStorageItems = 5,
		fdoNoValidate = 6,
		fdoAllowMultiSelect = 7,
		fdoPathMustExist = 8,
		fdoFileMustExist = 9,
		fdoCreatePrompt = 10,
		fdoShareAware = 11,
		fdoNoReadOnlyReturn = 12,
		fdoNoTestFileCreate = 13,
		fdoHideMRUPlaces = 14,
		fdoHidePinnedPlaces = 15,
		fdoNoDereferenceLinks = 16,
		fdoDontAddToRecent = 17,
		fdoForceShowHidden = 18,
		fdoDefaultNoMiniMode = 19,
		fdoForcePreviewPaneOn = 20,
	}
	/// <summary>
	/// Bit n matches ordinal n of TLMDFileDialogOption, so the 21 members fit in bits 0 to 20;
	/// fdoAllowMultiSelect plus fdoFileMustExist is 128 + 512 = 640.
	/// </summary>
	[System.Serializable]
	[Borland.Delphi.System.TSetElementTypeAttribute(typeof(TLMDFileDialogOption))]
	[System.FlagsAttribute]
	public enum TLMDFileDialogOptions : uint {
		fdoOverWritePrompt = 1u,
		fdoStrictFileTypes = 2u,
		fdoNoChangeDir = 4u,
		fdoPickFolders = 8u,
		fdoForceFileSystem = 16u,
		fdoAllNonStorageItems = 32u,
		fdoNoValidate = 64u,
		fdoAllowMultiSelect = 128u,
		fdoPathMustExist = 256u,
		fdoFileMustExist = 512u,
		fdoCreatePrompt = 1024u,
		fdoShareAware = 2048u,
		fdoNoReadOnlyReturn = 4096u,
		fdoNoTestFileCreate = 8192u,
		fdoHideMRUPlaces = 16384u,
		fdoHidePinnedPlaces = 32768u,
		fdoNoDereferenceLinks = 65536u,
		fdoDontAddToRecent = 131072u,
		fdoForceShowHidden = 262144u,
		fdoDefaultNoMiniMode = 524288u,
		fdoForcePreviewPaneOn = 1048576u,
	}
	/// <summary>
	/// Default, accept and refuse are 0, 1 and 2 here and in TLMDFileDialogShareViolationResponse.
	/// </summary>
	public enum TLMDFileDialogOverwriteResponse : byte {
		forDefault = 0,
		forAccept = 1,
		forRefuse = 2,
	}
	public enum TLMDFileDialogShareViolationResponse : byte {
		fsrDefault = 0,
		fsrAccept = 1,
		fsrRefuse = 2,
	}
	public delegate void TLMDFileDialogOverwriteEvent(object Sender, ref TLMDFileDialogOverwriteResponse Response);
	public delegate void TLMDFileDialogShareViolationEvent(object Sender, ref TLMDFileDialogShareViolationResponse Response);
}
