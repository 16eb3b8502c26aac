/*
 * Makes sure nineteen framework and library units have their static constructors run, in a set
 * order, before this unit counts as initialized, and then calls an empty hook. Nothing here holds
 * state. The ordering only matters for the side effects of the units it starts, and a unit already
 * initialized elsewhere is skipped without rerunning.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORCustomStatusBar;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORObject;
namespace ZALNETOR.Vcl.ZALNETORCustomGlyphLabel;
public class Unit
{
	/// <summary>
	/// Runs once, on first access to this type. A failure in any listed constructor surfaces here
	/// as a TypeInitializationException and stops the sequence before the hook.
	/// </summary>
	static Unit()
	{
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGlyphTextLayout.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseLabel.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		// Starts the status-bar unit's constructor before this file's hook runs. If that unit was
		// already initialized, for example by the label unit that also lists it, this call does
		// nothing.
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomStatusBar.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
		// Reached only after all nineteen calls above have returned.
		PostDependencyHook();
	}
	/// <summary>
	/// Empty, so calling it changes nothing beyond triggering this type's static constructor on
	/// first use.
	/// </summary>
	public static void PostDependencyHook()
	{
	}
}
