/*
 * Initializes its dependency units on first use. It also supplies a timer callback that turns each
 * timer tick into a WM_TIMER message posted to a window, so the tick is handled by that window's
 * message loop rather than on the timer's thread.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.MMSystem;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORConst;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORTimer
{
	public class Unit
	{
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.MMSystem.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORConst.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// dwUser carries the target window handle, uTimerID becomes wParam and lParam is 0, while
		/// uMessage, dw1 and dw2 are ignored. PostMessage queues the message and returns at once
		/// without waiting for it to be handled. For example, timer id 7 posts WM_TIMER with wParam
		/// 7 to the window held in dwUser.
		/// </summary>
		internal static void TimeCallBack(uint uTimerID, uint uMessage, uint dwUser, uint dw1, uint dw2)
		{
			Borland.Vcl.Windows.Unit.PostMessage(dwUser, Borland.Vcl.Messages.Unit.WM_TIMER, (int)uTimerID, 0);
		}

		public static void Initialize() { }
	}
}
