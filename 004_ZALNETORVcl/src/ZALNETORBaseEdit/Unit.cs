using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORBaseEdit
{
	public class Unit
	{
		
		/// <summary>
		/// Dependencies are initialized in order before this unit's own setup. Add a new dependency
		/// above the final call, never after it.
		/// </summary>
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Windows.Unit.Initialize();
			Borland.Vcl.Messages.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			Borland.Vcl.Graphics.Unit.Initialize();
			Borland.Vcl.Controls.Unit.Initialize();
			Borland.Vcl.Forms.Unit.Initialize();
			Borland.Vcl.Dialogs.Unit.Initialize();
			Borland.Vcl.ExtCtrls.Unit.Initialize();
			Borland.Vcl.StdCtrls.Unit.Initialize();
			Borland.Vcl.Clipbrd.Unit.Initialize();
			Borland.Vcl.Menus.Unit.Initialize();
			ZALNETOR.Vcl.LMDXPStyles.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCaret.Unit.InitializeCaret();
			ZALNETOR.Vcl.ZALNETORConst.Unit.InitializeConst();
			ZALNETOR.Vcl.ZALNETORUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORProcs.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraph.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORClass.Unit.Initialize();
			ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBoundLabel.Unit.InitializeBoundLabel();
			ZALNETOR.Vcl.ZALNETOR3DCaption.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORVldBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit.Initialize();
			Borland.Vcl.Types.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORTypes.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORFaceController.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBevel.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomPanel.Unit.Initialize();
			Borland.Vcl.ImgList.Unit.Initialize();
			Borland.Vcl.Variants.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORStrings.Unit.Initialize();
			ZALNETOR.Vcl.LMDXPThemeManager.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomSimpleLabel.Unit.InitializeCustomSimpleLabel();
			ZALNETOR.Vcl.ZALNETORBuffer.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORObject.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORCustomComponent.Unit.Initialize();
			// Runs only after every listed unit above has been initialized, so anything added to
			// InitializeBaseEdit can rely on those units being ready.
			InitializeBaseEdit();
		}
		
		/// <summary>
		/// Kept public so dependent units can call it as their way of forcing this unit's static
		/// constructor to run first; the body is empty, so the call itself does the work.
		/// </summary>
		public static void InitializeBaseEdit()
		{
		}
		
	}
	
}
