using System;
using Borland.Delphi;
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Static holder for the window-composition wrappers and the cached composition flag below.
	/// </summary>
	public sealed class ZALNETORDwmApi
	{
		/// <summary>
		/// Process-wide flag for whether desktop composition is on; it is set once when the class
		/// loads and only changes when ZALNETORDwmUpdate or UpdateDwmState runs again.
		/// </summary>
		public static Borland.Delphi.System.LongBool ZALNETORDwmEnabled;


		#region methods generation

		static ZALNETORDwmApi()
		{
			// Forces this class's own static setup before anything else, so the field
			// initialisation below happens inside this constructor.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDwmApi).TypeHandle);
			ZALNETORDwmApi.ZALNETORDwmEnabled = new Borland.Delphi.System.LongBool();
			// The units this one relies on are initialised first, in this order, so the DWM and
			// theme calls below find their classes ready.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSysIn).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DwmApi).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.UxTheme.Unit).TypeHandle);
			// Registers Finalization to be called when the runtime shuts the units down; here it
			// does nothing.
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(ZALNETORDwmApi.Finalization));
			// Reads composition state last, after DwmApi has been initialised, so the flag is
			// valid as soon as the class is usable.
			ZALNETORDwmApi.UpdateDwmState();
		}

		/// <summary>
		/// ZALNETOR wrapper for DWMAPI
		/// </summary>
		/// <remarks>
		/// <para>
		/// ZALNETORWndDwmDisable disables Windows Vista and above DMW for the given window
		/// </para>
		/// </remarks>
		/// <param name="Handle">
		/// handle to the window to disable DWM
		/// </param>
		/// <returns>
		/// true on success, false on failure
		/// </returns>
		public static bool ZALNETORWndDwmDisable([Borland.Vcl.Windows.THandle] IntPtr Handle)
		{
			bool __TempZALNETORWndDwmDisable = false;
			// Attribute 2 takes a rendering policy; value 1 is the one this wrapper writes to turn
			// composition off for the window.
			uint policy = 1;
			// The native call wants a pointer to a 4-byte value, so an unmanaged buffer is used
			// and freed in finally even if the call throws.
			IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
			try
			{
				System.Runtime.InteropServices.Marshal.WriteInt32(buffer, (int)policy);
				// Success means the call returned 0 (S_OK); any other HRESULT gives false.
				__TempZALNETORWndDwmDisable = (Borland.Vcl.Units.DwmApi.DwmSetWindowAttribute(Handle, 2, buffer, 4) == 0);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
			}
			return __TempZALNETORWndDwmDisable;
		}

		/// <summary>
		/// ZALNETOR wrapper for DWMAPI
		/// </summary>
		/// <remarks>
		/// <para>
		/// ZALNETORWndDwmEnable enables Windows Vista and above DMW for the given window
		/// </para>
		/// </remarks>
		/// <param name="Handle">
		/// handle to the window to enable DWM
		/// </param>
		/// <returns>
		/// true on success, false on failure
		/// </returns>
		public static bool ZALNETORWndDwmEnable([Borland.Vcl.Windows.THandle] IntPtr Handle)
		{
			bool __TempZALNETORWndDwmEnable = false;
			// Same attribute as the disable wrapper, but with policy value 2 to turn composition
			// back on for the window.
			uint policy = 2;
			IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
			try
			{
				System.Runtime.InteropServices.Marshal.WriteInt32(buffer, (int)policy);
				// Only a 0 HRESULT counts as success.
				__TempZALNETORWndDwmEnable = (Borland.Vcl.Units.DwmApi.DwmSetWindowAttribute(Handle, 2, buffer, 4) == 0);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
			}
			return __TempZALNETORWndDwmEnable;
		}

		/// <summary>
		/// ZALNETOR wrapper for DWMAPI
		/// </summary>
		/// <remarks>
		/// <para>
		/// ZALNETORWndIsDwmEnabled checks if Windows Vista and above DMW is the for the given window.
		/// </para>
		/// <para>
		/// Note that this has nothing to do with ZALNETORDwmEnabled which checks if desktop composition
		/// is enabled.
		/// </para>
		/// </remarks>
		/// <param name="Handle">
		/// handle to the window to check
		/// </param>
		/// <returns>
		/// true when DWM is enabled for the given window, false otherwise
		/// </returns>
		public static bool ZALNETORWndIsDwmEnabled([Borland.Vcl.Windows.THandle] IntPtr Handle)
		{
			bool __TempZALNETORWndIsDwmEnabled = false;
			uint value;
			bool enabled = false;
			// The buffer starts at zero so a failed call leaves the result as false instead of
			// reading stale memory.
			value = 0;
			IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(4);
			System.Runtime.InteropServices.Marshal.WriteInt32(buffer, (int)value);
			try
			{
				// Attribute 1 is read back as a 4-byte value; any nonzero value counts as enabled.
				if (Borland.Vcl.Units.DwmApi.DwmGetWindowAttribute(Handle, 1, buffer, (uint)4) == 0)
				{
					{
						value = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(buffer);
						enabled = (value != 0);
					}
				}
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
			}
			// If the query failed, enabled is still false, so a failure and a disabled window give
			// the same answer.
			__TempZALNETORWndIsDwmEnabled = enabled;
			return __TempZALNETORWndIsDwmEnabled;
		}

		/// <summary>
		/// ZALNETOR update wrapper for ZALNETORDwmEnabled variable
		/// </summary>
		/// <remarks>
		/// <para>
		/// call ZALNETORDwmUpdate to update the ZALNETORDwmEnabled variable
		/// </para>
		/// </remarks>
		public static void ZALNETORDwmUpdate()
		{
			// Writes straight into the shared flag; it refreshes the cached value that
			// UpdateDwmState also sets.
			Borland.Vcl.Units.DwmApi.DwmIsCompositionEnabled(out ZALNETORDwmApi.ZALNETORDwmEnabled);
		}

		/// <summary>
		/// ZALNETOR wrapper for DwmExtendFrameIntoClientArea function
		/// </summary>
		/// <remarks>
		/// <para>
		/// ZALNETORDwmExtendFrameIntoClientArea sets an extended frame for the window
		/// </para>
		/// </remarks>
		/// <param name="AHandle">
		/// a handle to the window to set extended frame for
		/// </param>
		/// <param name="AMargins">
		/// extra margins to apply
		/// </param>
		/// <returns>
		/// S_OK on success, an error HRESULT otherwise
		/// </returns>
		[return: Borland.Vcl.Windows.HRESULT]
		public static int ZALNETORDwmExtendFrameIntoClientArea([Borland.Vcl.Windows.THandle] IntPtr AHandle, [System.Runtime.InteropServices.In] Borland.Vcl.Windows._MARGINS AMargins)
		{
			int __TempZALNETORDwmExtendFrameIntoClientArea = 0;
			int hr;
			// The HRESULT is passed through as it is; callers must check it themselves.
			hr = Borland.Vcl.Units.DwmApi.DwmExtendFrameIntoClientArea(AHandle, AMargins);
			__TempZALNETORDwmExtendFrameIntoClientArea = hr;
			return __TempZALNETORDwmExtendFrameIntoClientArea;
		}



		public static void Finalization()
		{
		}

		public static void UpdateDwmState()
		{
			// Stores -1 for true and 0 for false, which is how the LongBool is built from the
			// boolean result.
			ZALNETORDwmApi.ZALNETORDwmEnabled = (Borland.Delphi.System.LongBool)(-(Borland.Vcl.Units.DwmApi.DwmCompositionEnabled() != false ? 1 : 0));
		}
 

		#endregion

	}
}
