/*
 * Declares COM interop views of Windows Shell file-dialog interfaces so VCL code can drive the
 * common item dialog through vtable calls. A caller configures the dialog through IFileDialog,
 * calls Show, then reads the chosen item with GetResult. Event sinks registered through Advise,
 * and enumerators of shell items, pass through the same interfaces.
 */
namespace ZALNETOR.Vcl
{
	using System;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;
	using Borland.Vcl.Windows;

	[ComImport]
	[TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("70629033-e363-4a28-a567-0db78006e6d7")]
	public interface IEnumShellItems
	{
		[return: HRESULT]
		int Next(uint celt, out IShellItem rgelt, ref uint pceltFetched);
		[return: HRESULT]
		int Skip(uint celt);
		[return: HRESULT]
		int Reset();
		[return: HRESULT]
		int Clone(out IEnumShellItems ppenum);
	}

	/// <summary>
	/// The caller implements this interface, not the shell; dwIDCtl identifies a control that was
	/// added through IFileDialogCustomize.
	/// </summary>
	[ComImport]
	[TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("36116642-D713-4b97-9B83-7484A9D00433")]
	public interface IFileDialogControlEvents
	{
		[return: HRESULT]
		int OnItemSelected([In] IFileDialogCustomize pfdc, uint dwIDCtl, uint dwIDItem);
		[return: HRESULT]
		int OnButtonClicked([In] IFileDialogCustomize pfdc, uint dwIDCtl);
		[return: HRESULT]
		int OnCheckButtonToggled([In] IFileDialogCustomize pfdc, uint dwIDCtl, LongBool bChecked);
		[return: HRESULT]
		int OnControlActivating([In] IFileDialogCustomize pfdc, uint dwIDCtl);
	}

	/// <summary>
	/// Methods are listed in vtable order, starting with the IModalWindow slot repeated here; COM
	/// calls by position, so reordering or inserting a member breaks every call after it.
	/// </summary>
	[ComImport, Guid("42f85136-db7e-439c-85f1-e4075d135fc8")]
	[TUnitNameAttribute("ZALNETOR.Vcl.intfZALNETORFileDialog")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFileDialog : IModalWindow
	{
		/// <summary>
		/// PreserveSig keeps the HRESULT as the return value, so a user cancel arrives as a code
		/// instead of an exception.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		new int Show(IntPtr hwndOwner);
		[return: HRESULT]
		int SetFileTypes(uint cFileTypes, [In] IntPtr rgFilterSpec);
		[return: HRESULT]
		int SetFileTypeIndex(uint iFileType);
		[return: HRESULT]
		int GetFileTypeIndex(ref uint piFileType);
		/// <summary>
		/// The cookie written to pdwCookie is the only handle Unadvise accepts, so keep it until
		/// the sink is removed.
		/// </summary>
		[return: HRESULT]
		int Advise([In] IFileDialogEvents pfde, ref uint pdwCookie);
		[return: HRESULT]
		int Unadvise(uint dwCookie);
		/// <summary>
		/// SetOptions replaces the whole flag set; read the current flags with GetOptions and
		/// combine bits first to keep the defaults.
		/// </summary>
		[return: HRESULT]
		int SetOptions(uint fos);
		[return: HRESULT]
		int GetOptions(ref uint pfos);
		[return: HRESULT]
		int SetDefaultFolder([In] IShellItem psi);
		[return: HRESULT]
		int SetFolder([In] IShellItem psi);
		[return: HRESULT]
		int GetFolder(ref IShellItem ppsi);
		[return: HRESULT]
		int GetCurrentSelection(ref IShellItem ppsi);
		[return: HRESULT]
		int SetFileName([MarshalAs(UnmanagedType.LPWStr)] string pszName);
		[return: HRESULT]
		int GetFileName([MarshalAs(UnmanagedType.LPWStr)] ref string pszName);
		[return: HRESULT]
		int SetTitle([MarshalAs(UnmanagedType.LPWStr)] string pszTitle);
		[return: HRESULT]
		int SetOkButtonLabel([MarshalAs(UnmanagedType.LPWStr)] string pszText);
		[return: HRESULT]
		int SetFileNameLabel([MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
		/// <summary>
		/// Meaningful only after Show has succeeded.
		/// </summary>
		[return: HRESULT]
		int GetResult(ref IShellItem ppsi);
		[return: HRESULT]
		int AddPlace([In] IShellItem psi, uint fdap);
		[return: HRESULT]
		int SetDefaultExtension([MarshalAs(UnmanagedType.LPWStr)] string pszDefaultExtension);
		/// <summary>
		/// hr becomes the value that the pending Show call returns.
		/// </summary>
		[return: HRESULT]
		int Close([HRESULT] int hr);
		[return: HRESULT]
		int SetClientGuid([In, MarshalAs(UnmanagedType.LPStruct)] Guid guid);
		[return: HRESULT]
		int ClearClientData();
		[return: HRESULT]
		int SetFilter([In] IShellItemFilter pFilter);
	}
}
