/*
 * Initializes, in a fixed order, the VCL units for graphics, controls, actions, menus, clipboard,
 * messages, forms, shell and system utilities, together with the ZALNETOR label, control, string
 * and constant units. It then calls InitializeCustomSimpleLabel. This unit sits in the middle of a
 * chain: ZALNETORBoundLabel initializes it, and it initializes ZALNETORConst. A first touch of
 * ZALNETORBoundLabel therefore reaches all three.
 */
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using ZALNETOR.Vcl.ZALNETORConst;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStrings;
using Borland.Vcl.ActnList;
using Borland.Vcl.Menus;
using Borland.Vcl.Clipbrd;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using Borland.Vcl.Messages;
using Borland.Vcl.Forms;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl.ZALNETORObject;
using Borland.Vcl.Types;
namespace ZALNETOR.Vcl.ZALNETORCustomSimpleLabel
{
	public class Unit
	{
		/// <summary>
		/// Each RunClassConstructor call waits for that type's initializer to finish. It returns at
		/// once if the type is already initialized or its initializer is already running on this
		/// thread. A cycle between units can therefore let one unit see another only half
		/// initialized.
		/// </summary>
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Clipbrd.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseLabel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ShellAPI.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			// ZALNETORConst's static constructor initializes Borland.Delphi.System and then calls
			// InitializeConst. Running it here does not alter any of its constants.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORConst.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// The last step, taken after all twenty-four dependency initializers above have run.
			InitializeCustomSimpleLabel();
		}

		public static void InitializeCustomSimpleLabel()
		{
		}
	}
}
