using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORCustomSpeedButton
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			ZALNETOR.Vcl.LMDXPStyles.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			// Calling this hook runs the base graphic button unit's static constructor. That
			// constructor registers the shutdown handler which frees the shared button table.
			ZALNETOR.Vcl.ZALNETORBaseGraphicButton.Unit.InitializeBaseGraphicButton();
			ZALNETOR.Vcl.LMDXPThemeManager.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORButtonLayout.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit.Initialize();
			Borland.Vcl.Graphics.Unit.Initialize();
			Borland.Vcl.ImgList.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGlyph.Unit.Initialize();
			ZALNETOR.Vcl.LMDFXCaption.Unit.Initialize();
			Borland.Vcl.Types.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.TypInfo.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORClass.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORProcs.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORObject.Unit.Initialize();
			// Runs after the glyph, caption and layout units are ready, since a speed button
			// builds on all of them.
			InitializeCustomSpeedButton();
		}
		
		/// <summary>
		/// Empty; callers use it only to force this unit's static constructor to run.
		/// </summary>
		public static void InitializeCustomSpeedButton()
		{
		}
		
	}
	
}
