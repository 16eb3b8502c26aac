using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORCustomScrollBox
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.Forms.Unit.Initialize();
			Borland.Vcl.Graphics.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			Borland.Vcl.Messages.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			ZALNETOR.Vcl.LMDXPStyles.Unit.Initialize();
			ZALNETOR.Vcl.intfZALNETORBackGround.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBevel.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORTypes.Unit.Initialize();
			Borland.Vcl.Types.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			Borland.Vcl.CommCtrl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORClass.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORResWinControl.Unit.Initialize();
			ZALNETOR.Vcl.LMDXPThemeManager.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORObject.Unit.Initialize();
			// Own setup runs only after the theme, bevel and resource control units above are
			// ready.
			InitializeCustomScrollBox();
		}
		
		/// <summary>
		/// Empty body; dependent units call it so this static constructor runs before their own
		/// setup.
		/// </summary>
		public static void InitializeCustomScrollBox()
		{
		}
		
	}
	
}
