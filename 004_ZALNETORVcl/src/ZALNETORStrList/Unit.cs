/*
 * Has no members beyond the startup hook; on first use it initializes the framework,
 * custom-component and types units in order.
 */
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORStrList
{
	public class Unit
	{
		/// <summary>
		/// Only four units are forced here, and any further dependencies are left to those units'
		/// own static constructors.
		/// </summary>
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			Initialize();
		}

		public static void Initialize() { }
	}
}
