/*
 * Groups the timer components named in the remarks under one static unit type. Its static
 * constructor runs the class constructors of the units it depends on, from the runtime unit
 * through the Windows, multimedia and form helpers, before calling its own empty
 * InitializeStaticFields. TimeCallBack turns a timer tick into a WM_TIMER message posted to the
 * window whose handle arrives in dwUser.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
	/// <remarks>
	/// ZALNETORTimer consists of following VCL Component:
	/// TLMDThreadedTimer, TLMDHiTimer
	/// </remarks>
	public sealed class ZALNETORTimer
	{ 
		#region Constructor Block
		static ZALNETORTimer()
		{  
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTimer).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(MMSystem).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORConst).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
			InitializeStaticFields();
		}
		
		#endregion

		private const uint WM_TIMER = 0x0113;

		/// <summary>
		/// Posts the tick rather than handling it here, so the WM_TIMER arrives later through that
		/// window's message queue. wParam carries the timer id, lParam is zero, and uMessage, dw1
		/// and dw2 are ignored.
		/// </summary>
		internal static void TimeCallBack(uint uTimerID, uint uMessage, [THandle] nint dwUser, [THandle] nint dw1, [THandle] nint dw2)
		{
			Windows.PostMessage(dwUser, WM_TIMER, THandleHelper.op_Implicit(uTimerID), IntPtr.Zero);
		}
		
		public static void InitializeStaticFields()
		{
		}
		
		#region Tag Block
		private sealed class TL
		{
			private TLMDThreadedTimer TLMDThreadedTimer;
			private TLMDHiTimer TLMDHiTimer;
		}
		#endregion
	}
}
