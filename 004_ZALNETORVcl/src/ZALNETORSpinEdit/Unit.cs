/*
 * Has no members of its own beyond the startup hook: on first use it initializes the framework
 * units and the spin-edit, mask-edit and bevel library units it depends on, in a fixed order.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORSpinEdit
{
	public class Unit
	{
		/// <summary>
		/// The calls run in the listed order, and each one returns only after that type's static
		/// constructor has finished. Any unit already set up elsewhere is skipped rather than
		/// initialized a second time.
		/// </summary>
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseEdit.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomEdit.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomMaskEdit.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORControl.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Empty. It exists so that callers can force the static constructor above to run simply by
		/// calling it.
		/// </summary>
		public static void Initialize() { }
	}
}
