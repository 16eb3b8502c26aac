/*
 * Declares shell32 imports that turn shell item ID lists into paths. SHBrowseForFolder (driven by
 * a _browseinfo record) or SHGetSpecialFolderLocation yields a pointer to an item ID list.
 * SHGetPathFromIDList then writes that list out as a path. The static constructor makes a chain of
 * other units initialize first.
 */
namespace Borland.Vcl.Units
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;
	using Borland.Delphi.System;
	using Borland.Vcl.Windows;
	using Borland.Vcl.ShlObj;

	sealed class ShlObj
	{
		/// <summary>
		/// Holds two static fields of the record type that SHBrowseForFolder takes; neither is
		/// assigned in this class.
		/// </summary>
		private static class BrowseInfo
		{
			private static _browseinfo TBrowseInfo;
			private static _browseinfo BROWSEINFO;
		}

		[DllImport("shell32.dll", CharSet=CharSet.Auto, EntryPoint="SHBrowseForFolder", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SHBrowseForFolder(ref _browseinfo lpbi);

		/// <summary>
		/// The int result is an HRESULT; ppshf is passed by ref and receives the desktop folder
		/// interface.
		/// </summary>
		[return: HRESULT]
		[DllImport("shell32.dll", CharSet=CharSet.Ansi, EntryPoint="SHGetDesktopFolder", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern int SHGetDesktopFolder(ref IShellFolder ppshf);

		/// <summary>
		/// pszPath is a raw pointer, so the caller must supply an unmanaged buffer large enough for
		/// the path. The LongBool result reports whether a path was written.
		/// </summary>
		[DllImport("shell32.dll", CharSet=CharSet.Auto, EntryPoint="SHGetPathFromIDList", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern LongBool SHGetPathFromIDList(IntPtr pidl, IntPtr pszPath);

		[return: HRESULT]
		[DllImport("shell32.dll", CharSet=CharSet.Ansi, EntryPoint="SHGetSpecialFolderLocation", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern int SHGetSpecialFolderLocation([THandle] IntPtr hwndOwner, int nFolder, ref IntPtr ppidl);

		static ShlObj()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ShlObj).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ActiveX).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.CommCtrl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ShellAPI).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinInet).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.UrlMon).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
		}
	}
}
