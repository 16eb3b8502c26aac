/*
 * Starts ZALNETORCustomSpeedButton, whose chain already covers ZALNETORButtonBase and
 * ZALNETORBaseGraphicButton, then Controls and Menus, and finally calls InitializeSpeedButton.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORSpeedButton
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomSpeedButton.Unit.InitializeCustomSpeedButton();
			Borland.Vcl.Controls.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseGraphicButton.Unit.InitializeBaseGraphicButton();
			Borland.Vcl.Menus.Unit.Initialize();
			InitializeSpeedButton();
		}
		
		/// <summary>
		/// Has an empty body, so calling it runs this static constructor first.
		/// </summary>
		public static void InitializeSpeedButton()
		{
		}
		
	}
	
}
