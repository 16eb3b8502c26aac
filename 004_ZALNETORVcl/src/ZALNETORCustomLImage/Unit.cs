/*
 * Runs thirteen units' static constructors in a fixed order, from the system unit through
 * graphics, image-list, bevel, menu and graphic-control units, when this Unit type is first
 * touched. It then calls an empty hook and keeps no state itself.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBaseImage;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphicControl;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORCont;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Windows;
using Borland.Vcl.Menus;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORCustomLImage;
public class Unit
{
	/// <summary>
	/// Each call is skipped by the runtime if that unit is already initialized. An exception in any
	/// of them ends the sequence and leaves this type failing on every later access.
	/// </summary>
	static Unit()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseImage.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphicControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
		// Called after all thirteen dependencies are ready.
		PostDependencyHook();
	}
	public static void PostDependencyHook()
	{
	}
}
