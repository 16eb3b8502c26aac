/*
 * Forces the static set-up of a list of units in a fixed order before a unit's own set-up runs.
 * Each unit class's static constructor passes its dependency types to UnitInitializer.Run and then
 * calls its own InitializeUnit, so each listed dependency is set up before the dependent unit's
 * body runs.
 */
namespace ZALNETOR.Vcl.Units {
	using System;
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Runs the class constructors of the units a unit depends on, in the given order.
	/// </summary>
	internal static class UnitInitializer {

		/// <summary>
		/// Runs each type's static constructor in array order. The runtime runs a static
		/// constructor at most once, so a type that is already set up, or that several units list,
		/// is skipped.
		/// </summary>
		internal static void Run(params global::System.Type[] units) {
			foreach (global::System.Type unit in units) {
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(unit.TypeHandle);
			}
		}
	}

	/// <summary>
	/// Summary description for ZALNETORCustomControl.
	/// </summary>
	public sealed class ZALNETORCustomControl { 

		static ZALNETORCustomControl() { 
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(Borland.Vcl.ImgList.Unit),
				typeof(intfZALNETORBackGround),
				typeof(intfZALNETORControlPosSize),
				typeof(intfZALNETORFaceController),
				typeof(intfZALNETORThemes),
				typeof(LMDXPStyles),
				typeof(ZALNETORFaceController),
				typeof(ZALNETORFillObject),
				typeof(ZALNETOR3DCaption),
				typeof(ZALNETORBevel),
				typeof(ZALNETORClass),
				typeof(ZALNETORCont),
				typeof(ZALNETORControl),
				typeof(ZALNETORGraph),
				typeof(ZALNETORBitmapEffectObject),
				typeof(ZALNETORCustomImageList),
				typeof(ZALNETORBaseController),
				typeof(LMDXPThemeManager),
				typeof(ZALNETORTypes),
				typeof(Borland.Vcl.Types.Unit),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(ZALNETORUtils),
				typeof(ZALNETORCustomComponent),
				typeof(ZALNETORAlphaObject),
				typeof(ZALNETORObject));
			InitializeUnit();
		} 

		/// <summary>
		/// This is a constant, so its value 4 is copied into the code that uses it and is available
		/// without running this static constructor.
		/// </summary>
		public const byte def_BorderSense = 4;

		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDCustomControl TLMDCustomControl;
		}

		public static void InitializeUnit() { 
		}
	}
}
