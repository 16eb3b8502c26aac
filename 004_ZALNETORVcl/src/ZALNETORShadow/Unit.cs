/*
 * Initializes the Borland and ZALNETOR units that ZALNETORShadow depends on, then calls
 * InitializeShadow. ZALNETORBaseGraphicButton calls InitializeShadow to bring this unit in.
 */
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORShadow
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			Borland.Vcl.Graphics.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			Borland.Vcl.SysUtils.Unit.Initialize();
			Borland.Vcl.TypInfo.Unit.Initialize();
			InitializeShadow();
		}
		
		/// <summary>
		/// Has an empty body, so calling it makes the runtime run this static constructor first.
		/// </summary>
		public static void InitializeShadow()
		{
		}
		
	}
	
}
