/*
 * Runs the system, graphics, classes, ZALNETORGraph and ZALNETORObject static constructors in that
 * order on first use of this Unit type, then calls an empty hook.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORTransparent;
public class Unit
{
	static Unit()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
		// Reached only if none of the five constructors threw.
		PostDependencyHook();
	}
	public static void PostDependencyHook()
	{
	}
}
