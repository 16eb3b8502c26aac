/*
 * Brings up every unit that ZALNETORBaseEdit depends on, in a fixed order, the first time the Unit
 * class below is touched. The static constructor calls the Borland units' Initialize methods. It
 * forces each ZALNETOR unit's static constructor to run, either through
 * RuntimeHelpers.RunClassConstructor or by calling one of that unit's public initialize methods.
 * Only after all of them does it call InitializeBaseEdit, so code placed there can rely on those
 * dependencies being ready. Another unit that calls InitializeBaseEdit makes the runtime finish
 * this static constructor before the call proceeds.
 */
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
		/// Runs once per application domain, before the first access to any static member of Unit.
		/// The calls run top to bottom, so a dependency listed lower is started later than the ones
		/// above it, unless an earlier unit's own setup has already reached it.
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
			// RunClassConstructor runs the named type's static constructor if it has not run yet
			// and does nothing otherwise. A unit reached here and again from another unit is
			// therefore still set up only once.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
			// Calling a static method on a type that has a static constructor has the same effect,
			// because the runtime runs that constructor before the method body.
			ZALNETOR.Vcl.ZALNETORCaret.Unit.InitializeCaret();
			ZALNETOR.Vcl.ZALNETORConst.Unit.InitializeConst();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORFaceControllerEditable.Unit).TypeHandle);
			// Other units in this document reach ZALNETORBase through RunClassConstructor instead.
			// Whichever route arrives first does the work.
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORBoundLabel.Unit.InitializeBoundLabel();
			ZALNETOR.Vcl.ZALNETOR3DCaption.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORVldBase.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit).TypeHandle);
			Borland.Vcl.Types.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFaceController.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomPanel.Unit).TypeHandle);
			Borland.Vcl.ImgList.Unit.Initialize();
			Borland.Vcl.Variants.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORCustomSimpleLabel.Unit.InitializeCustomSimpleLabel();
			ZALNETOR.Vcl.ZALNETORBuffer.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			// Runs last, after every dependency above.
			InitializeBaseEdit();
		}
		
		/// <summary>
		/// Has an empty body, so calling it only triggers this class's static constructor.
		/// ZALNETORSpeedButton and other units here use the same pattern for their own
		/// dependencies.
		/// </summary>
		public static void InitializeBaseEdit()
		{
		}
		
	}
	
}
