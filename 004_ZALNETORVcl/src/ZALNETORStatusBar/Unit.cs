/*
 * Keeps no state of its own; on first use it forces the custom status-bar, caption, bevel and
 * panel units and the framework units to initialize in a fixed order, then runs an empty hook.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORCustomStatusBar;
using ZALNETOR.Vcl.ZALNETORGraph;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORStatusBar
{
	public class Unit
	{
		/// <summary>
		/// Each dependency's static constructor is guaranteed to have completed before the next
		/// line, and a unit that was already initialized is passed over.
		/// </summary>
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomStatusBar.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomPanel.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Empty; touching it is enough to run the static constructor above once.
		/// </summary>
		public static void Initialize() { }
	}
}
