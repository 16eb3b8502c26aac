/*
 * Unit holder whose static constructor initializes its dependencies in a fixed order before
 * calling its own Initialize, which is empty. That order starts with System and Classes. It
 * continues with the custom component, ini control and class units, and ends with SysUtils and
 * Forms. As a result, each dependency's static state exists before anything here is used.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORIniCtrl;

namespace ZALNETOR.Vcl.ZALNETORCustomIniComponent
{
	public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORIniCtrl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
			Initialize();
		}

		public static void Initialize()
		{
		}
	}
}
