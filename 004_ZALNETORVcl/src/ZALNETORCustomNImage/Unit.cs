/*
 * Runs nineteen units' static constructors in a fixed order when this Unit type is first used,
 * then calls an empty hook. It holds no state. Because the transparency unit's constructor starts
 * some of the same units, part of this list does its work indirectly, and the later repeated calls
 * return at once.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBaseImage;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphicControl;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORTransparent;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using Borland.Vcl.SysUtils;
namespace ZALNETOR.Vcl.ZALNETORCustomNImage;
public class Unit
{
	/// <summary>
	/// If any listed constructor throws, the rest are skipped and this type fails on every later
	/// access with a TypeInitializationException.
	/// </summary>
	static Unit()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
		// Starts ZALNETORTransparent, whose own list is System, Graphics, Classes, ZALNETORGraph
		// and ZALNETORObject. The first four have already run on the lines above. Unless something
		// earlier started it, ZALNETORObject is initialized inside this call, so the final call
		// for ZALNETORObject finds it done and returns immediately.
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTransparent.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseImage.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphicControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
		// Called only after all nineteen dependencies are initialized.
		PostDependencyHook();
	}
	/// <summary>
	/// Empty. Calling it directly only forces this type's static constructor if that has not run
	/// yet.
	/// </summary>
	public static void PostDependencyHook()
	{
	}
}
