/*
 * Initializes the units that ZALNETORGraphicControl needs, forcing the static constructors of
 * ZALNETOR units such as ZALNETORBase, ZALNETORBevel and ZALNETORBaseGraphicControl, then calls
 * InitializeGraphicControl. ZALNETORBaseImage and ZALNETORBaseMeter call InitializeGraphicControl
 * to pull this chain in.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORGraphicControl
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			// ZALNETORBase is reached through RunClassConstructor here but through its Initialize
			// method in other units. RunClassConstructor does nothing if that static constructor
			// has already run.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			Borland.Vcl.SysUtils.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			Borland.Vcl.Controls.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			InitializeGraphicControl();
		}
		
		/// <summary>
		/// Has an empty body, so calling it triggers this class's static constructor first.
		/// </summary>
		public static void InitializeGraphicControl()
		{
		}
		
	}
	
}
