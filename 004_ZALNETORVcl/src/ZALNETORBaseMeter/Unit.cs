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
			// Calling this hook runs the graphic control unit's static constructor before the
			// caption and bevel units below are touched.
			ZALNETOR.Vcl.ZALNETORGraphicControl.Unit.InitializeGraphicControl();
			ZALNETOR.Vcl.ZALNETOR3DCaption.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORTypes.Unit.Initialize();
			ZALNETOR.Vcl.LMDXPStyles.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBevel.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			Borland.Vcl.Types.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORClass.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORProcs.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Initialize();
			ZALNETOR.Vcl.LMDXPThemeManager.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORObject.Unit.Initialize();
			// Runs last so the theme manager and graphic utility units above are already set up.
			InitializeBaseMeter();
		}
		
		/// <summary>
		/// Empty body; dependent units call it only to trigger this class's static constructor.
		/// </summary>
		public static void InitializeBaseMeter()
		{
		}
		
	}
	
}
