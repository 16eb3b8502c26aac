/*
 * Exposes one public size constant, and on first use initializes a fixed list of framework and
 * library units in order before it runs an empty Initialize hook.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORFaceController;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORSysInfo;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORSimplePanel
{
	public class Unit
	{
		/// <summary>
		/// As a const, the value 16 is copied into callers when they compile, so changing it here
		/// only takes effect in callers after they are rebuilt. It must stay within the byte range
		/// of 0 to 255.
		/// </summary>
		public const byte defSizeGrip = 16;

		/// <summary>
		/// Each call finishes that unit's static setup before the next line runs. Dependencies are
		/// kept above Initialize so that they are all ready when it runs.
		/// </summary>
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFaceController.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORControl.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomPanel.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Does nothing itself; its only effect is to trigger the static constructor above on first
		/// access.
		/// </summary>
		public static void Initialize() { }
	}
}
