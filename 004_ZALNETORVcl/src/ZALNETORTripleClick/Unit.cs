/*
 * Keeps no state of its own; on first use it forces the framework units and the library's
 * custom-component and types units to initialize in a fixed order, then runs an empty hook.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORTripleClick
{
	public class Unit
	{
		/// <summary>
		/// Each call completes that unit's static setup before moving on, and skips any unit that
		/// has already been initialized.
		/// </summary>
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Empty. Calling it only serves to run the static constructor above once.
		/// </summary>
		public static void Initialize() { }
	}
}
