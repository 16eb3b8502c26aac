/*
 * Brings up the units that ZALNETORCustomSpeedButton relies on, among them ZALNETORButtonBase,
 * ZALNETORBaseGraphicButton, ZALNETORGlyph and ZALNETORButtonLayout, the first time Unit is used.
 * It then calls InitializeCustomSpeedButton. ZALNETORSpeedButton calls InitializeCustomSpeedButton
 * so that this whole chain runs before its own setup.
 */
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
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			// Calling InitializeBaseGraphicButton runs that unit's static constructor, which also
			// attaches its finalization handler for BntHashTable. That constructor reaches
			// ZALNETORButtonBase as well, so the call just above has already covered it.
			ZALNETOR.Vcl.ZALNETORBaseGraphicButton.Unit.InitializeBaseGraphicButton();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORButtonLayout.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			Borland.Vcl.Graphics.Unit.Initialize();
			Borland.Vcl.ImgList.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGlyph.Unit).TypeHandle);
			ZALNETOR.Vcl.LMDFXCaption.Unit.Initialize();
			Borland.Vcl.Types.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.TypInfo.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			InitializeCustomSpeedButton();
		}
		
		/// <summary>
		/// Has an empty body. Other units call it so that this static constructor, and the
		/// dependency chain above, completes first.
		/// </summary>
		public static void InitializeCustomSpeedButton()
		{
		}
		
	}
	
}
