/*
 * Declares COM interop views of the Windows Common Item Dialog and the Shell item objects it
 * returns. A typical run casts the dialog object to IFileOpenDialog or IFileSaveDialog and
 * configures it with SetOptions, SetFileTypes and SetFolder. It then registers an
 * IFileDialogEvents sink with Advise, keeps the cookie, and calls Show with the parent window
 * handle. Afterward it reads GetResult or GetResults and calls Unadvise with that cookie. Multiple
 * results come as an IShellItemArray, read by index or through IEnumShellItems. Controls are added
 * with IFileDialogCustomize before Show, and their events reach the same advised sink through
 * IFileDialogControlEvents.
 */
namespace ZALNETOR.Vcl.intfZALNETORFileDialog {
	/// <summary>
	/// Every interface here is IUnknown-based with a fixed GUID, so the runtime reaches each method
	/// only by its vtable slot. The declaration order must match the native interface exactly, and
	/// moving one line makes later calls land on the wrong native method.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("70629033-e363-4a28-a567-0db78006e6d7")]public interface IEnumShellItems {
		/// <summary>
		/// rgelt holds one item, so Next suits a one-at-a-time loop: request celt 1 and stop when
		/// the return is S_FALSE or pceltFetched comes back 0.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int Next(uint celt, out IShellItem rgelt, ref uint pceltFetched);
		[return: Borland.Vcl.Windows.HRESULT]int Skip(uint celt);
		[return: Borland.Vcl.Windows.HRESULT]int Reset();
		/// <summary>
		/// Clone gives an independent enumerator at the same position, so walking the clone leaves
		/// this enumerator where it was.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int Clone(out IEnumShellItems ppenum);
	}
	/// <summary>
	/// Read the array with GetCount and then GetItemAt for indexes 0 to count minus one; a count of
	/// 3 means indexes 0, 1 and 2.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("b63ea76d-1f85-456f-a19c-48159efa858b")]public interface IShellItemArray {
		[return: Borland.Vcl.Windows.HRESULT]int BindToHandler(System.Runtime.InteropServices.UCOMIBindCtx pbc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid rbhid, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out object ppvOut);
		[return: Borland.Vcl.Windows.HRESULT]int GetPropertyStore(uint flags, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out object ppv);
		[return: Borland.Vcl.Windows.HRESULT]int GetPropertyDescriptionList([System.Runtime.InteropServices.In]ref _tagpropertykey keyType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out object ppv);
		/// <summary>
		/// nEnum chooses whether attributes combine across all items or any item, and dwRequested
		/// masks which SFGAO bits are asked for; the combined bits land in pdwResult.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetAttrributes(int nEnum, uint dwRequested, out uint pdwResult);
		[return: Borland.Vcl.Windows.HRESULT]int GetCount(ref uint pCount);
		[return: Borland.Vcl.Windows.HRESULT]int GetItemAt(uint nIndex, out IShellItem ppItem);
		/// <summary>
		/// EnumItems is the alternative to indexed access and hands back an IEnumShellItems over
		/// the same items.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int EnumItems(ref IEnumShellItems enumShellItems);
	}
	/// <summary>
	/// A single Shell namespace item, such as a file or folder chosen in the dialog; results and
	/// folders are passed as this type rather than as path strings.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("43826d1e-e718-42ee-bc55-a1e261c37bfe")]public interface IShellItem {
		[return: Borland.Vcl.Windows.HRESULT]int BindToHandler([System.Runtime.InteropServices.In]System.Runtime.InteropServices.UCOMIBindCtx pbc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid bhid, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out object ppv);
		[return: Borland.Vcl.Windows.HRESULT]int GetParent(ref IShellItem ppsi);
		/// <summary>
		/// sigdnName selects the SIGDN form of the name, for example the file system path or a
		/// display-only name; LPWStr marshalling turns the native wide string into a managed
		/// string.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetDisplayName(uint sigdnName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] ref string ppszName);
		/// <summary>
		/// Only bits set in sfgaoMask are tested and reported in psfgaoAttribs.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetAttributes(uint sfgaoMask, ref uint psfgaoAttribs);
		/// <summary>
		/// A piOrder of zero means both items are the same; hint selects the SICHINT comparison
		/// mode.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int Compare([System.Runtime.InteropServices.In]IShellItem psi, uint hint, ref int piOrder);
	}
	/// <summary>
	/// A .NET COM import interface lays out only its own declared methods after IUnknown. So every
	/// IModalWindow and IFileDialog method is repeated here with new, in native order, before the
	/// two open-dialog methods GetResults and GetSelectedItems.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("d57c7288-d4ad-4768-be02-9d969532d960")]public interface IFileOpenDialog : IFileDialog, IModalWindow {
		/// <summary>
		/// PreserveSig makes the raw HRESULT the return value: 0 means the user confirmed, and a
		/// cancelled dialog returns a failure code instead of throwing an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][return: Borland.Vcl.Windows.HRESULT]new int Show([Borland.Vcl.Windows.HWND]uint hwndParent);
		/// <summary>
		/// rgFilterSpec points to cFileTypes native COMDLG_FILTERSPEC pairs, each a wide-string
		/// name and pattern. Because it is a raw IntPtr, the caller must build that block and keep
		/// it alive through the call.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileTypes(uint cFileTypes, [System.Runtime.InteropServices.In]System.IntPtr rgFilterSpec);
		/// <summary>
		/// The file type index is one-based: 1 selects the first filter passed to SetFileTypes.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileTypeIndex(uint iFileType);
		[return: Borland.Vcl.Windows.HRESULT]new int GetFileTypeIndex(ref uint piFileType);
		/// <summary>
		/// The cookie written to pdwCookie identifies this sink and must be passed to Unadvise to
		/// disconnect it.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int Advise([System.Runtime.InteropServices.In]IFileDialogEvents pfde, ref uint pdwCookie);
		[return: Borland.Vcl.Windows.HRESULT]new int Unadvise(uint dwCookie);
		/// <summary>
		/// fos replaces the whole option word, so read it with GetOptions and OR bits into it to
		/// keep the dialog's defaults.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int SetOptions(uint fos);
		[return: Borland.Vcl.Windows.HRESULT]new int GetOptions(ref uint pfos);
		[return: Borland.Vcl.Windows.HRESULT]new int SetDefaultFolder([System.Runtime.InteropServices.In]IShellItem psi);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFolder([System.Runtime.InteropServices.In]IShellItem psi);
		[return: Borland.Vcl.Windows.HRESULT]new int GetFolder(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]new int GetCurrentSelection(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszName);
		[return: Borland.Vcl.Windows.HRESULT]new int GetFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] ref string pszName);
		[return: Borland.Vcl.Windows.HRESULT]new int SetTitle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszTitle);
		[return: Borland.Vcl.Windows.HRESULT]new int SetOkButtonLabel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszText);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileNameLabel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		/// <summary>
		/// GetResult is meaningful only after Show returns success; with multiple selection, the
		/// open dialog's GetResults gives every chosen item.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int GetResult(ref IShellItem ppsi);
		/// <summary>
		/// fdap places the item at the bottom (0) or top (1) of the places list, the same values as
		/// TLMDFileDialogAddPlace.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int AddPlace([System.Runtime.InteropServices.In]IShellItem psi, uint fdap);
		[return: Borland.Vcl.Windows.HRESULT]new int SetDefaultExtension([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszDefaultExtension);
		/// <summary>
		/// Close can be called while the dialog is showing, for example from an event handler; hr
		/// then becomes the value that Show returns.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int Close([Borland.Vcl.Windows.HRESULT]int hr);
		/// <summary>
		/// The GUID keys the state the dialog remembers between runs, such as the last folder and
		/// the window size; ClearClientData erases the state stored for it.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]new int SetClientGuid([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid guid);
		[return: Borland.Vcl.Windows.HRESULT]new int ClearClientData();
		[return: Borland.Vcl.Windows.HRESULT]new int SetFilter([System.Runtime.InteropServices.In]IShellItemFilter pFilter);
		/// <summary>
		/// Returns every chosen item after a successful Show; this is how a multiple selection is
		/// read.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetResults(out IShellItemArray ppenum);
		/// <summary>
		/// Unlike GetResults, this reads the current selection while the dialog is still open, for
		/// example from a selection-change event.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetSelectedItems(out IShellItemArray ppsai);
	}
	/// <summary>
	/// The caller implements this interface and passes it to Advise; the dialog calls these methods
	/// back while Show runs.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("973510db-7d7f-452b-8975-74a85828d354")]public interface IFileDialogEvents {
		/// <summary>
		/// PreserveSig makes the implementation's return value the HRESULT the dialog sees. For
		/// OnFileOk, 0 (S_OK) accepts the result and lets the dialog close, while S_FALSE refuses
		/// it and keeps the dialog open. OnFolderChanging blocks the folder change when it returns
		/// a failure code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][return: Borland.Vcl.Windows.HRESULT]int OnFileOk([System.Runtime.InteropServices.In]IFileDialog pfd);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][return: Borland.Vcl.Windows.HRESULT]int OnFolderChanging([System.Runtime.InteropServices.In]IFileDialog pfd, [System.Runtime.InteropServices.In]IShellItem psiFolder);
		[return: Borland.Vcl.Windows.HRESULT]int OnFolderChange([System.Runtime.InteropServices.In]IFileDialog pfd);
		[return: Borland.Vcl.Windows.HRESULT]int OnSelectionChange([System.Runtime.InteropServices.In]IFileDialog pfd);
		/// <summary>
		/// pResponse carries default, accept or refuse as 0, 1 or 2, the order
		/// TLMDFileDialogShareViolationResponse uses; OnOverwrite answers the same way, in the
		/// order of TLMDFileDialogOverwriteResponse.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int OnShareViolation([System.Runtime.InteropServices.In]IFileDialog pfd, [System.Runtime.InteropServices.In]IShellItem psi, out uint pResponse);
		[return: Borland.Vcl.Windows.HRESULT]int OnTypeChange([System.Runtime.InteropServices.In]IFileDialog pfd);
		[return: Borland.Vcl.Windows.HRESULT]int OnOverwrite([System.Runtime.InteropServices.In]IFileDialog pfd, [System.Runtime.InteropServices.In]IShellItem psi, out uint pResponse);
	}
	/// <summary>
	/// Show is redeclared with new because IModalWindow's slot has to be listed again in this
	/// interface's own vtable; the other methods follow in native order.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("42f85136-db7e-439c-85f1-e4075d135fc8")]public interface IFileDialog : IModalWindow {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][return: Borland.Vcl.Windows.HRESULT]new int Show([Borland.Vcl.Windows.HWND]uint hwndParent);
		[return: Borland.Vcl.Windows.HRESULT]int SetFileTypes(uint cFileTypes, [System.Runtime.InteropServices.In]System.IntPtr rgFilterSpec);
		[return: Borland.Vcl.Windows.HRESULT]int SetFileTypeIndex(uint iFileType);
		[return: Borland.Vcl.Windows.HRESULT]int GetFileTypeIndex(ref uint piFileType);
		[return: Borland.Vcl.Windows.HRESULT]int Advise([System.Runtime.InteropServices.In]IFileDialogEvents pfde, ref uint pdwCookie);
		[return: Borland.Vcl.Windows.HRESULT]int Unadvise(uint dwCookie);
		[return: Borland.Vcl.Windows.HRESULT]int SetOptions(uint fos);
		[return: Borland.Vcl.Windows.HRESULT]int GetOptions(ref uint pfos);
		/// <summary>
		/// SetDefaultFolder applies only when no remembered folder exists, whereas SetFolder sets
		/// the starting folder every time.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int SetDefaultFolder([System.Runtime.InteropServices.In]IShellItem psi);
		[return: Borland.Vcl.Windows.HRESULT]int SetFolder([System.Runtime.InteropServices.In]IShellItem psi);
		[return: Borland.Vcl.Windows.HRESULT]int GetFolder(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]int GetCurrentSelection(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]int SetFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszName);
		[return: Borland.Vcl.Windows.HRESULT]int GetFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] ref string pszName);
		[return: Borland.Vcl.Windows.HRESULT]int SetTitle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszTitle);
		[return: Borland.Vcl.Windows.HRESULT]int SetOkButtonLabel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszText);
		[return: Borland.Vcl.Windows.HRESULT]int SetFileNameLabel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		[return: Borland.Vcl.Windows.HRESULT]int GetResult(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]int AddPlace([System.Runtime.InteropServices.In]IShellItem psi, uint fdap);
		/// <summary>
		/// The extension is given without a leading dot and is added when the typed name has none.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int SetDefaultExtension([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszDefaultExtension);
		[return: Borland.Vcl.Windows.HRESULT]int Close([Borland.Vcl.Windows.HRESULT]int hr);
		[return: Borland.Vcl.Windows.HRESULT]int SetClientGuid([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid guid);
		[return: Borland.Vcl.Windows.HRESULT]int ClearClientData();
		/// <summary>
		/// The filter decides, item by item, which entries the dialog lists.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int SetFilter([System.Runtime.InteropServices.In]IShellItemFilter pFilter);
	}
	/// <summary>
	/// The caller implements this to prune what the dialog lists: IncludeItem returns S_OK to show
	/// an item and S_FALSE to hide it.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("2659B475-EEB8-48b7-8F07-B378810F48CF")]public interface IShellItemFilter {
		[return: Borland.Vcl.Windows.HRESULT]int IncludeItem(IShellItem psi);
		/// <summary>
		/// For folders, pgrfFlags receives SHCONTF enumeration flags that limit what is listed
		/// beneath them.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetEnumFlagsForItem(IShellItem psi, ref uint pgrfFlags);
	}
	/// <summary>
	/// The use that GetUsage reports for a file: played, edited, or otherwise held open.
	/// </summary>
	public enum tagFILE_USAGE_TYPE : int {
		FUT_PLAYING = 0,
		FUT_EDITING = 1,
		FUT_GENERIC = 2,
	}
	/// <summary>
	/// An application that holds a file open implements this, so the shell can name the
	/// application, switch to its window, or ask it to close the file.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("64a1cbf0-3a1a-4461-9158-376969693950")]public interface IFileIsInUse {
		/// <summary>
		/// PreserveSig returns the HRESULT directly, with the application name marshalled out as a
		/// managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][return: Borland.Vcl.Windows.HRESULT]int GetAppName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]out string ppszName);
		[return: Borland.Vcl.Windows.HRESULT]int GetUsage(ref tagFILE_USAGE_TYPE pfut);
		/// <summary>
		/// pdwCapFlags tells whether switching to the application and closing the file are
		/// supported, so check it before calling GetSwitchToHWND or CloseFile.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetCapabilities(ref uint pdwCapFlags);
		[return: Borland.Vcl.Windows.HRESULT]int GetSwitchToHWND([Borland.Vcl.Windows.HWND]ref uint phwnd);
		[return: Borland.Vcl.Windows.HRESULT]int CloseFile();
	}
	/// <summary>
	/// Obtained from the dialog object by casting. Each added control gets a caller-chosen dwIDCtl,
	/// which later calls and control events use to refer to it, so IDs must be unique within the
	/// dialog.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("e6fdd21a-163f-4975-9c8c-a69f1ba37034")]public interface IFileDialogCustomize {
		[return: Borland.Vcl.Windows.HRESULT]int EnableOpenDropDown(uint dwIDCtl);
		[return: Borland.Vcl.Windows.HRESULT]int AddMenu(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		[return: Borland.Vcl.Windows.HRESULT]int AddPushButton(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		[return: Borland.Vcl.Windows.HRESULT]int AddComboBox(uint dwIDCtl);
		[return: Borland.Vcl.Windows.HRESULT]int AddRadioButtonList(uint dwIDCtl);
		/// <summary>
		/// LongBool is the 4-byte Win32 BOOL, so any non-zero value reads as checked.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int AddCheckButton(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel, Borland.Delphi.System.LongBool bChecked);
		[return: Borland.Vcl.Windows.HRESULT]int AddEditBox(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszText);
		[return: Borland.Vcl.Windows.HRESULT]int AddSeparator(uint dwIDCtl);
		[return: Borland.Vcl.Windows.HRESULT]int AddText(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszText);
		[return: Borland.Vcl.Windows.HRESULT]int SetControlLabel(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		/// <summary>
		/// The state is a set of CDCONTROLSTATEF bits for enabled and visible, combined in one
		/// value.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int GetControlState(uint dwIDCtl, out uint pdwState);
		[return: Borland.Vcl.Windows.HRESULT]int SetControlState(uint dwIDCtl, uint dwState);
		[return: Borland.Vcl.Windows.HRESULT]int GetEditBoxText(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]out string ppszText);
		[return: Borland.Vcl.Windows.HRESULT]int SetEditBoxText(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszText);
		[return: Borland.Vcl.Windows.HRESULT]int GetCheckButtonState(uint dwIDCtl, out Borland.Delphi.System.LongBool pbChecked);
		[return: Borland.Vcl.Windows.HRESULT]int SetCheckButtonState(uint dwIDCtl, Borland.Delphi.System.LongBool bChecked);
		/// <summary>
		/// Items belong to a combo box, radio list, menu or drop-down added earlier, and dwIDItem
		/// need only be unique within that control.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int AddControlItem(uint dwIDCtl, uint dwIDItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		[return: Borland.Vcl.Windows.HRESULT]int RemoveControlItem(uint dwIDCtl, uint dwIDItem);
		[return: Borland.Vcl.Windows.HRESULT]int RemoveAllControlItems(uint dwIDCtl);
		[return: Borland.Vcl.Windows.HRESULT]int GetControlItemState(uint dwIDCtl, uint dwIDItem, out uint pdwState);
		[return: Borland.Vcl.Windows.HRESULT]int SetControlItemState(uint dwIDCtl, uint dwIDItem, uint dwState);
		[return: Borland.Vcl.Windows.HRESULT]int GetSelectedControlItem(uint dwIDCtl, out uint pdwIDItem);
		[return: Borland.Vcl.Windows.HRESULT]int SetSelectedControlItem(uint dwIDCtl, uint dwIDItem);
		/// <summary>
		/// Every StartVisualGroup must be closed with EndVisualGroup; controls added in between
		/// appear under pszLabel as one group.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int StartVisualGroup(uint dwIDCtl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		[return: Borland.Vcl.Windows.HRESULT]int EndVisualGroup();
		/// <summary>
		/// Places the control next to the OK and Cancel buttons instead of in the custom area.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int MakeProminent(uint dwIDCtl);
	}
	/// <summary>
	/// The caller's sink implements this; the dialog obtains it by querying the object passed to
	/// Advise, so it needs no separate registration.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("36116642-D713-4b97-9B83-7484A9D00433")]public interface IFileDialogControlEvents {
		/// <summary>
		/// dwIDItem is the item chosen inside control dwIDCtl; both are the IDs given when the
		/// control and the item were added.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int OnItemSelected([System.Runtime.InteropServices.In]IFileDialogCustomize pfdc, uint dwIDCtl, uint dwIDItem);
		[return: Borland.Vcl.Windows.HRESULT]int OnButtonClicked([System.Runtime.InteropServices.In]IFileDialogCustomize pfdc, uint dwIDCtl);
		/// <summary>
		/// bChecked is the check button's state after the toggle.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int OnCheckButtonToggled([System.Runtime.InteropServices.In]IFileDialogCustomize pfdc, uint dwIDCtl, Borland.Delphi.System.LongBool bChecked);
		/// <summary>
		/// Called when a drop-down or menu is about to open, which is the point to refresh its
		/// items.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int OnControlActivating([System.Runtime.InteropServices.In]IFileDialogCustomize pfdc, uint dwIDCtl);
	}
	/// <summary>
	/// Base interface whose single Show method is the slot that the derived dialog interfaces
	/// repeat.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("b4db1657-70d7-485e-8e3e-6fcb5a5c1802")]public interface IModalWindow {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][return: Borland.Vcl.Windows.HRESULT]int Show([Borland.Vcl.Windows.HWND]uint hwndParent);
	}
	/// <summary>
	/// As in the open dialog, every inherited member is repeated in native order before the five
	/// save-only methods, starting with SetSaveAsItem.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()][System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)][System.Runtime.InteropServices.GuidAttribute("84bccd23-5fde-4cdb-aea4-af64b83d78ab")]public interface IFileSaveDialog : IFileDialog, IModalWindow {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][return: Borland.Vcl.Windows.HRESULT]new int Show([Borland.Vcl.Windows.HWND]uint hwndParent);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileTypes(uint cFileTypes, [System.Runtime.InteropServices.In]System.IntPtr rgFilterSpec);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileTypeIndex(uint iFileType);
		[return: Borland.Vcl.Windows.HRESULT]new int GetFileTypeIndex(ref uint piFileType);
		[return: Borland.Vcl.Windows.HRESULT]new int Advise([System.Runtime.InteropServices.In]IFileDialogEvents pfde, ref uint pdwCookie);
		[return: Borland.Vcl.Windows.HRESULT]new int Unadvise(uint dwCookie);
		[return: Borland.Vcl.Windows.HRESULT]new int SetOptions(uint fos);
		[return: Borland.Vcl.Windows.HRESULT]new int GetOptions(ref uint pfos);
		[return: Borland.Vcl.Windows.HRESULT]new int SetDefaultFolder([System.Runtime.InteropServices.In]IShellItem psi);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFolder([System.Runtime.InteropServices.In]IShellItem psi);
		[return: Borland.Vcl.Windows.HRESULT]new int GetFolder(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]new int GetCurrentSelection(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszName);
		[return: Borland.Vcl.Windows.HRESULT]new int GetFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] ref string pszName);
		[return: Borland.Vcl.Windows.HRESULT]new int SetTitle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszTitle);
		[return: Borland.Vcl.Windows.HRESULT]new int SetOkButtonLabel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszText);
		[return: Borland.Vcl.Windows.HRESULT]new int SetFileNameLabel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszLabel);
		[return: Borland.Vcl.Windows.HRESULT]new int GetResult(ref IShellItem ppsi);
		[return: Borland.Vcl.Windows.HRESULT]new int AddPlace([System.Runtime.InteropServices.In]IShellItem psi, uint fdap);
		[return: Borland.Vcl.Windows.HRESULT]new int SetDefaultExtension([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string pszDefaultExtension);
		[return: Borland.Vcl.Windows.HRESULT]new int Close([Borland.Vcl.Windows.HRESULT]int hr);
		[return: Borland.Vcl.Windows.HRESULT]new int SetClientGuid([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]System.Guid guid);
		[return: Borland.Vcl.Windows.HRESULT]new int ClearClientData();
		[return: Borland.Vcl.Windows.HRESULT]new int SetFilter([System.Runtime.InteropServices.In]IShellItemFilter pFilter);
		/// <summary>
		/// Preselects an existing item to save over, filling in the folder and file name from it.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int SetSaveAsItem(IShellItem psi);
		/// <summary>
		/// Property stores and lists pass as untyped IUnknown objects, so callers cast them to
		/// their property interfaces.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int SetProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pStore);
		/// <summary>
		/// When fAppendDefault is true, the default property list is added after pList.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int SetCollectedProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pList, Borland.Delphi.System.LongBool fAppendDefault);
		[return: Borland.Vcl.Windows.HRESULT]int GetProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]out object ppStore);
		/// <summary>
		/// Writes the property store onto the saved item psi; hwnd is the parent for any UI, and
		/// pSink may receive progress.
		/// </summary>
		[return: Borland.Vcl.Windows.HRESULT]int ApplyProperties(IShellItem psi, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]object pStore, [Borland.Vcl.Windows.HWND]uint hwnd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]object pSink);
	}
}
