/*
 * Brings up the Borland and ZALNETOR units that ZALNETORBaseMeter depends on when Unit is first
 * used, then calls InitializeBaseMeter. Borland units are started through their Initialize
 * methods. ZALNETOR units are started either through a public initialize method or through
 * RuntimeHelpers.RunClassConstructor, and either way a static constructor runs at most once.
 */
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORBaseMeter
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			Borland.Vcl.Messages.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			Borland.Vcl.Graphics.Unit.Initialize();
			// ZALNETORGraphicControl's static constructor itself reaches ZALNETORGraph,
			// ZALNETORBevel, ZALNETORBaseGraphicControl and others listed further down. Later
			// RunClassConstructor calls for those types therefore find them already initialized
			// and do nothing.
			ZALNETOR.Vcl.ZALNETORGraphicControl.Unit.InitializeGraphicControl();
			ZALNETOR.Vcl.ZALNETOR3DCaption.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			Borland.Vcl.SysUtils.Unit.Initialize();
			Borland.Vcl.Types.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			InitializeBaseMeter();
		}
		
		/// <summary>
		/// Has an empty body, so calling it from elsewhere forces this static constructor to run
		/// first.
		/// </summary>
		public static void InitializeBaseMeter()
		{
		}
		
	}
	
}
