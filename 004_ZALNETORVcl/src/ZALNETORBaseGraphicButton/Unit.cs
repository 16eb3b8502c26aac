/*
 * Initializes the dependencies of ZALNETORBaseGraphicButton in a fixed order when the Unit class
 * is first touched, and registers a finalization handler that frees the shared BntHashTable.
 * Static field initializers run before the static constructor body, so BntHashTable is already
 * null when the constructor starts. The handler is attached to the _finalization event of
 * Borland.Delphi.System.Unit after all dependencies are up, and InitializeBaseGraphicButton is
 * called last.
 */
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
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGlyph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORShadow.Unit.InitializeShadow();
			ZALNETOR.Vcl.LMDFXCaption.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORButtonLayout.Unit.Initialize();
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			Borland.Vcl.Types.Unit.Initialize();
			Borland.Vcl.Forms.Unit.Initialize();
			Borland.Vcl.Consts.Unit.Initialize();
			Borland.Vcl.SysUtils.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORBase.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			// Calling InitializeCustomScrollBox runs the ZALNETORCustomScrollBox static
			// constructor shown in this document, which sets up that unit's own dependencies
			// before returning here.
			ZALNETOR.Vcl.ZALNETORCustomScrollBox.Unit.InitializeCustomScrollBox();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// The static constructor runs only once, so the handler is subscribed at most once.
			Borland.Delphi.System.Unit._finalization += new _FinalizeHandler(Finalization);
			InitializeBaseGraphicButton();
		}
		
		/// <summary>
		/// Hashtable held at unit level. It starts as null, and Finalization releases it.
		/// </summary>
		internal static Hashtable BntHashTable=null;
		/// <summary>
		/// Invoked through the _finalization event subscribed above. It passes the current
		/// BntHashTable, which may still be null if nothing assigned it, to TObjectHelper.Free.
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
		/// Has an empty body. ZALNETORCustomSpeedButton and ZALNETORSpeedButton call it so that the
		/// runtime runs this class's static constructor first, including the finalization
		/// registration.
		/// </summary>
		public static void InitializeBaseGraphicButton()
		{
		}
		
	}
	
}
