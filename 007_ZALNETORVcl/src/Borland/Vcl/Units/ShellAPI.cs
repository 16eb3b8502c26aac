/*
 * Declares the shell32 entry points for files dropped onto a window. DragAcceptFiles registers the
 * window, and DragQueryFile and DragQueryPoint read the drop handle the window later receives.
 * DragFinish releases that handle, so it comes after both reads.
 */
namespace Borland.Vcl.Units
{
	using System;
	using Borland.Vcl;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Text;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Vcl.Windows;
	using Borland.Vcl.Types;

	sealed partial class ShellAPI
	{
		[DllImport("shell32.dll", CharSet=CharSet.Ansi, EntryPoint="DragAcceptFiles", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern void DragAcceptFiles([THandle] IntPtr Wnd, LongBool Accept);

		/// <summary>
		/// Unlike the other imports, this one uses CharSet.Auto, so FileName is marshalled in the
		/// platform's default character width. cb gives the buffer size and should not exceed
		/// FileName's capacity.
		/// </summary>
		[DllImport("shell32.dll", CharSet=CharSet.Auto, EntryPoint="DragQueryFile", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern uint DragQueryFile([THandle] IntPtr Drop, uint FileIndex, StringBuilder FileName, uint cb);

		[DllImport("shell32.dll", CharSet=CharSet.Ansi, EntryPoint="DragQueryPoint", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern LongBool DragQueryPoint([THandle] IntPtr Drop, out TPoint Point);

		/// <summary>
		/// Releases the memory that the system allocated for a drop handle.
		/// </summary>
		[DllImport("shell32.dll", CharSet=CharSet.Ansi, EntryPoint="DragFinish", SetLastError=true), SuppressUnmanagedCodeSecurity]
		internal static extern void DragFinish([THandle] IntPtr Drop);

		/// <summary>
		/// Forces the static constructors of the listed units to run before this class finishes
		/// initializing.
		/// </summary>
		static ShellAPI()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ShellAPI).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
		}
	}
}
