/*
 * Forces the type initializers of the graphics, image-list, control and ZALNETOR helper units to
 * run, in the listed order, the first time this class is touched, and then calls InitializeCaret.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Controls;
using System.Runtime.CompilerServices;
using Borland.Vcl.Types;
namespace ZALNETOR.Vcl.ZALNETORCaret
{
	public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// Here Types is initialized second, right after System, while other units place it
			// near the end. RunClassConstructor returns at once for a type that is already
			// initialized, so whichever unit reaches Types first decides when it runs.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			InitializeCaret();
		}

		/// <summary>
		/// Invoked from the static constructor after all fourteen dependency initializers, so code
		/// placed here may use those units.
		/// </summary>
		public static void InitializeCaret()
		{
		}
	}
}
