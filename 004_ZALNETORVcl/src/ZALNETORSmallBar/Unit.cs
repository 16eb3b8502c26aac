/*
 * Runs five units' static constructors, in the order System, Graphics, Classes, ZALNETORGraph,
 * ZALNETORObject, the first time this Unit type is used, then calls an empty hook.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORClass;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Messages;
using Borland.Vcl.Dialogs;
using Borland.Delphi.System;
using ZALNETOR.Vcl.LMDSBar;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORBase;
namespace ZALNETOR.Vcl.ZALNETORSmallBar;
public class Unit
{
	/// <summary>
	/// Uses the same five units, in the same order, as the transparency unit's constructor.
	/// Whichever of the two types is touched first does the actual initialization, and the other's
	/// calls return immediately.
	/// </summary>
	static Unit()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
		// Runs once the five calls above have returned.
		PostDependencyHook();
	}
	public static void PostDependencyHook()
	{
	}
}
