/*
 * Declares native bindings to the Desktop Window Manager functions in DWMAPI.DLL and offers a
 * check for whether desktop composition is on. The static constructor runs the class constructors
 * of the units this one depends on, then calls Initialize, so those units are set up first.
 * DwmCompositionEnabled tests the OS version before it makes its native call.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using Borland.Vcl.Windows;

namespace Borland.Vcl
{
	namespace Units
	{
		unsafe sealed internal partial class DwmApi
		{
			static internal bool DwmExtendFrameIntoClientAreaPresent;
			static internal bool DwmGetWindowAttributePresent;
			static internal bool DwmIsCompositionEnabledPresent;
			static internal bool DwmSetWindowAttributePresent;
			
			[DllImport("DWMAPI.DLL", CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "DwmExtendFrameIntoClientArea"), SuppressUnmanagedCodeSecurity]
			[return: HRESULTAttribute()]
			extern unsafe static internal int _DwmExtendFrameIntoClientArea(
				[In, THandleAttribute()]
				System.IntPtr hWnd,
				[In]
				ref Borland.Vcl.Windows._MARGINS pMarInset
			);
			
			/// <summary>
			/// The attribute value is passed through a raw pointer, so cbAttribute must give the
			/// byte size of the buffer at pvAttribute; the int result is an HRESULT where zero
			/// means success.
			/// </summary>
			[DllImport("DWMAPI.DLL", CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "DwmGetWindowAttribute"), SuppressUnmanagedCodeSecurity]
			[return: HRESULTAttribute()]
			extern unsafe static internal int _DwmGetWindowAttribute(
				[In, THandleAttribute()]
				System.IntPtr hwnd,
				[In]
				uint dwAttribute,
				[In]
				System.IntPtr pvAttribute,
				[In]
				uint cbAttribute
			);
			
			[DllImport("DWMAPI.DLL", CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "DwmIsCompositionEnabled"), SuppressUnmanagedCodeSecurity]
			[return: HRESULTAttribute()]
			extern unsafe static internal int _DwmIsCompositionEnabled(
				out Borland.Delphi.System.LongBool pfEnabled
			);
			
			[DllImport("DWMAPI.DLL", CharSet = CharSet.Ansi, SetLastError = true, EntryPoint = "DwmSetWindowAttribute"), SuppressUnmanagedCodeSecurity]
			[return: HRESULTAttribute()]
			extern unsafe static internal int _DwmSetWindowAttribute(
				[In, THandleAttribute()]
				System.IntPtr hwnd,
				[In]
				uint dwAttribute,
				[In]
				System.IntPtr pvAttribute,
				[In]
				uint cbAttribute
			);
			
			static internal System.IntPtr hDWMAPI;
			static internal Borland.Vcl.Windows.TSafeModuleHandle DwmApiHandle;
			
			static DwmApi()
			{
				RuntimeHelpers.RunClassConstructor(typeof(DwmApi).TypeHandle);
				// These calls force the listed units' class constructors to run before Initialize,
				// whatever order the runtime would otherwise pick.
				RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
				RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
				RuntimeHelpers.RunClassConstructor(typeof(UxTheme).TypeHandle);
				RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
				RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
				RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
				Initialize();
			}
			
			static internal bool DwmCompositionEnabled()
			{
				bool result;
				Borland.Delphi.System.LongBool LEnabled;
				// The order of these tests matters. On a major version below 6, such as 5, the
				// result is false without any call into DWMAPI.DLL, which those systems lack.
				// Otherwise any nonzero HRESULT or a false flag also gives false. Only a zero
				// HRESULT with the flag set gives true.
				if ((SysUtils.Win32MajorVersion < 6) || (DwmIsCompositionEnabled(out LEnabled) != 0) || (LEnabled == false))
					result = false;
				else result = true;
				return result;
			}
			
			static internal void Initialize()
			{
			}
			
		}
	}
}
