/*
 * Keeps two public unit-wide values, a pane limit of 4 and a string key, plus an internal
 * Registered flag. The static constructor assigns the two values first, then forces a long list of
 * framework and library units to initialize in order, and last runs an empty Initialize hook.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Consts;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORCustomScrollBox;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORScrollBox;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORSplt
{
	public class Unit
	{
		/// <summary>
		/// This is a static field rather than a const, so the value 4 is assigned at run time in
		/// the static constructor, and any code that can see it may change it later. The byte type
		/// caps it at 255.
		/// </summary>
		public static byte LMDMAXSPLITPANE;

		/// <summary>
		/// Assigned its string key in the static constructor and, like the pane limit, can be
		/// reassigned at run time.
		/// </summary>
		public static string IDS_SPLITTERSAVE;

		/// <summary>
		/// Internal, so only code in the same assembly can read or write it. Like any bool field,
		/// it starts as false.
		/// </summary>
		internal static bool Registered;

		/// <summary>
		/// The two assignments come before the dependency calls, so both values are already in
		/// place while those dependency constructors run.
		/// </summary>
		static Unit()
		{
			LMDMAXSPLITPANE = 4;
			IDS_SPLITTERSAVE = "SplitPanel";
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORScrollBox.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORIniCtrl.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORControl.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomPanel.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomScrollBox.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Empty hook. Calling it the first time runs the static constructor above, including the
		/// two assignments.
		/// </summary>
		public static void Initialize() { }
	}
}
