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
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBevel.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORClass.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORObject.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseControl.Unit.Initialize();
			// Own setup runs only after the base graphic and base control units are ready.
			InitializeGraphicControl();
		}
		
		/// <summary>
		/// Empty; calling it from another unit forces this class's static constructor and its
		/// dependencies to run.
		/// </summary>
		public static void InitializeGraphicControl()
		{
		}
		
	}
	
}
