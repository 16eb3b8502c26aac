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
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORObject.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			Borland.Vcl.TypInfo.Unit.Initialize();
			// Runs last so the graphic and object units it uses are ready.
			InitializeShadow();
		}
		
		/// <summary>
		/// Empty on purpose; calling it from another unit triggers this class's static constructor.
		/// </summary>
		public static void InitializeShadow()
		{
		}
		
	}
	
}
