/*
 * Initializes, in order, the units that ZALNETORBaseImage depends on, then calls
 * InitializeBaseImage. The call to InitializeGraphicControl also pulls in that unit's own chain,
 * which is shown in this document.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORBaseImage
{
	public class Unit
	{
		
		static Unit()
		{
			Borland.Delphi.System.Unit.Initialize();
			Borland.Vcl.Classes.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORGraphicControl.Unit.InitializeGraphicControl();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			Borland.Vcl.Controls.Unit.Initialize();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			InitializeBaseImage();
		}
		
		/// <summary>
		/// Has an empty body, so calling it triggers this class's static constructor first.
		/// </summary>
		public static void InitializeBaseImage()
		{
		}
		
	}
	
}
