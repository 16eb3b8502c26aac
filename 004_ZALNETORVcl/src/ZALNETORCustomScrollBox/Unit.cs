/*
 * Initializes the dependencies of ZALNETORCustomScrollBox in a fixed order when its Unit class is
 * first touched, ending with InitializeCustomScrollBox. ZALNETORBaseGraphicButton reaches this
 * code by calling InitializeCustomScrollBox, so all of these dependencies are up before that unit
 * continues its own setup.
 */
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORCustomScrollBox
{
	public class Unit
	{
		
		/// <summary>
		/// The RunClassConstructor calls below reach the same one-time static constructors that
		/// other units also trigger, so repeating a unit across files does not run its setup twice.
		/// </summary>
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.Forms.Unit.Initialize();
			Borland.Vcl.Graphics.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			Borland.Vcl.Messages.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			ZALNETOR.Vcl.intfZALNETORBackGround.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			Borland.Vcl.Types.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			Borland.Vcl.CommCtrl.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORResWinControl.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			InitializeCustomScrollBox();
		}
		
		/// <summary>
		/// Has an empty body. A call to it from another unit makes the runtime complete this static
		/// constructor before the call proceeds.
		/// </summary>
		public static void InitializeCustomScrollBox()
		{
		}
		
	}
	
}
