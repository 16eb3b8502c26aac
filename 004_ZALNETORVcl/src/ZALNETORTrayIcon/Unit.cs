/*
 * Keeps unit-wide tray icon settings, plus two values computed at startup: the id of the
 * registered "TaskbarCreated" window message and the unmanaged byte size of the notify-icon data
 * structure. The static constructor first writes default values, then forces many dependency units
 * to initialize, and only then calls Initialize, which runs InitConstants. That order matters
 * because InitConstants calls into the common-controls and Windows units, which must already be
 * set up.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Consts;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORShUtils;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTimer;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using Borland.Vcl.ShellAPI;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORTrayIcon
{
	public class Unit
	{
		/// <summary>
		/// Stays 0 unless the common-controls version check in InitConstants passes. A registered
		/// message id is the same in every process that registers the same string.
		/// </summary>
		internal static int WM_TASKBARCREATED;

		/// <summary>
		/// A compile-time default that combines three option flags. Because it is a const, each
		/// caller keeps the copy that was current when the caller was compiled.
		/// </summary>
		public const TrayIconFlags def_TLMDTrayIconOptions = TrayIconFlags.tioAniRestoreIcon | TrayIconFlags.tioAniLoop | TrayIconFlags.tioRestoreOnDblClick;

		/// <summary>
		/// Set to 127 in the static constructor, and nothing in this unit changes it afterward.
		/// </summary>
		internal static int HintSize;

		/// <summary>
		/// Starts as true, and nothing in this unit clears it.
		/// </summary>
		internal static bool AllowBallonHints;

		/// <summary>
		/// Holds 0 from the static constructor until InitConstants replaces it with the marshalled
		/// structure size.
		/// </summary>
		internal static uint NotifyIconDataSize;

		/// <summary>
		/// The defaults are written before the dependency calls, so they already hold their values
		/// while those constructors run. InitConstants may later overwrite two of them.
		/// </summary>
		static Unit()
		{
			WM_TASKBARCREATED = 0;
			HintSize = 127;
			AllowBallonHints = true;
			NotifyIconDataSize = 0u;
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.ShellAPI.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseController.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTimer.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWndProcComponent.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Calling it again reruns InitConstants, which recomputes the same size and registers the
		/// same string again, getting back the same message id.
		/// </summary>
		public static void Initialize()
		{
			InitConstants();
		}

		internal unsafe static void InitConstants()
		{
			// GetComCtlVersion returns a packed version number, which is compared against a single
			// threshold. Below that threshold the registration is skipped and WM_TASKBARCREATED
			// keeps its value of 0.
			if (Borland.Vcl.ComCtrls.Unit.GetComCtlVersion() >= 0x00040047)
				WM_TASKBARCREATED = (int)Borland.Vcl.Windows.Unit.RegisterWindowMessage("TaskbarCreated");
			// Marshal.SizeOf returns the structure's unmanaged size in bytes, computed at run time
			// from its declared layout. The size is computed whether or not the version check
			// above passed.
			Unit.NotifyIconDataSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(TNotifyIconData2K));
		}
	}
}
