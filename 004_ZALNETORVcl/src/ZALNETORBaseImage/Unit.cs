using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORBaseImage
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			// Calling the graphic control unit's hook triggers its static constructor, which also
			// initializes the base control units it relies on.
			ZALNETOR.Vcl.ZALNETORGraphicControl.Unit.InitializeGraphicControl();
			ZALNETOR.Vcl.ZALNETORTypes.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseControl.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit.Initialize();
			InitializeBaseImage();
		}
		
		/// <summary>
		/// Empty; callers use it to make sure this unit is initialized before their own setup.
		/// </summary>
		public static void InitializeBaseImage()
		{
		}
		
	}
	
}
