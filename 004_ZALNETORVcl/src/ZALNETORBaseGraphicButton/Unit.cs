using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using System.Collections;
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicButton
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			Borland.Vcl.Messages.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			Borland.Vcl.Menus.Unit.Initialize();
			Borland.Vcl.Graphics.Unit.Initialize();
			Borland.Vcl.ActnList.Unit.Initialize();
			Borland.Vcl.ImgList.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORClass.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGlyph.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			// Calling InitializeShadow forces the shadow unit's static constructor to run, which
			// in turn initializes its own dependencies.
			ZALNETOR.Vcl.ZALNETORShadow.Unit.InitializeShadow();
			ZALNETOR.Vcl.LMDFXCaption.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORButtonLayout.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORTypes.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseControl.Unit.Initialize();
			Borland.Vcl.Types.Unit.Initialize();
			Borland.Vcl.Forms.Unit.Initialize();
			Borland.Vcl.Consts.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCont.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomScrollBox.Unit.InitializeCustomScrollBox();
			ZALNETOR.Vcl.ZALNETORCustomImageList.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORObject.Unit.Initialize();
			// Registers Finalization with the runtime's shutdown event so the shared button table
			// is freed when the program closes. Registration happens once, because a static
			// constructor runs only once.
			Borland.Delphi.System.Unit._finalization += new _FinalizeHandler(Finalization);
			InitializeBaseGraphicButton();
		}
		
		/// <summary>
		/// Shared table of buttons owned by this unit. It stays null until filled elsewhere and is
		/// released in Finalization.
		/// </summary>
		internal static Hashtable BntHashTable=null;
		/// <summary>
		/// Called from the shutdown handler, not directly. The finally block is empty, so any
		/// exception from Free propagates to the caller.
		/// </summary>
		public static void Finalization()
		{
			try
			{
				Borland.Delphi.System.TObjectHelper.Free(BntHashTable);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Empty; other units call it so this static constructor, with its shutdown registration,
		/// runs first.
		/// </summary>
		public static void InitializeBaseGraphicButton()
		{
		}
		
	}
	
}
