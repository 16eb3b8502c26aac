/*
 * Keeps no state of its own; on first use it forces only the system unit and the custom track-bar
 * unit to initialize, then runs an empty hook.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomTrackBar;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORTypes;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORTrackBar
{
	public class Unit
	{
		/// <summary>
		/// Only two units are listed here. Everything the track-bar unit needs is left to that
		/// unit's own static constructor.
		/// </summary>
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomTrackBar.Unit).TypeHandle);
			Initialize();
		}

		public static void Initialize() { }
	}
}
