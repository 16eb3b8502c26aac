/*
 * Forces a fixed list of other units' static constructors to run, one after another, the first
 * time anything touches this Unit type, and then calls an empty hook. Each RunClassConstructor
 * call runs the named type's static constructor only if it has not already run, so every later
 * line can rely on the earlier units being set up. The file keeps no state of its own; all shared
 * state lives in the units it starts. PostDependencyHook comes last, so any code placed there sees
 * every listed unit already initialized.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCaret;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORFaceController;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORCustomPanelFill;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORCustomParentPanel;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using ZALNETOR.Vcl.ZALNETORSpinButton;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Dialogs;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORObject;
namespace ZALNETOR.Vcl.LMDSBar;
/// <summary>
/// Has no instance members. All of its work is in the static constructor, which the runtime runs
/// once, before the first access to any static member of this type.
/// </summary>
public class Unit
{
	/// <summary>
	/// The calls run strictly in the order listed. If a listed type is already initialized, its
	/// call returns at once. So a unit that appears both here and in a dependency's own list is set
	/// up only once, at whichever point reaches it first. If any dependency's static constructor
	/// throws, RunClassConstructor raises a TypeInitializationException. That exception leaves this
	/// constructor before PostDependencyHook runs, and every later access to this type fails the
	/// same way.
	/// </summary>
	static Unit()
	{
		// The system unit goes first, so every constructor started below finds it ready.
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Dialogs.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORSpinButton.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCaret.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFillObject.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomBevelPanel.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomPanelFill.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPThemeManager.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomPanel.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORControl.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFaceController.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORShapeFill.Unit).TypeHandle);
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomParentPanel.Unit).TypeHandle);
		// The full global:: path means this call works without a matching using directive.
		global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
		// Runs only after all 34 RunClassConstructor calls above have returned.
		PostDependencyHook();
	}
	/// <summary>
	/// The body is empty, so it adds nothing to initialization. Because it is public and static,
	/// calling it directly from outside first triggers this type's static constructor if that has
	/// not yet run.
	/// </summary>
	public static void PostDependencyHook()
	{
	}
}
