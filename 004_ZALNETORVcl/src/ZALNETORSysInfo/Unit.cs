/*
 * Keeps no state of its own; on first use it forces the framework units, including printers and
 * forms, and the library's system-information, CPU-info, procs and object units to initialize in a
 * fixed order, then runs an empty hook.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.Printers;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.LMDCPUInfoObject;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORSysInfo
{
	public class Unit
	{
		/// <summary>
		/// Each call returns only after that unit's static setup is complete. A unit whose
		/// constructor has already run is not run again, so the same unit appearing in other lists
		/// is harmless.
		/// </summary>
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.LMDCPUInfoObject.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Printers.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Empty hook. Calling it triggers the static constructor above the first time the type is
		/// touched.
		/// </summary>
		public static void Initialize() { }
	}
}
