/*
 * Runs the set-up of the panel, bevel, graphics and control units that the custom bevel panel unit
 * depends on, then calls its own empty InitializeUnit.
 */
namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORCustomBevelPanel.
	/// </summary>
	public sealed class ZALNETORCustomBevelPanel { 

		/// <summary>
		/// Both ZALNETORCustomPanel and ZALNETORCustomControl are listed, and each sets up its own
		/// dependencies first.
		/// </summary>
		static ZALNETORCustomBevelPanel() { 
			// ZALNETORCustomPanel already runs ZALNETORCustomControl's set-up, so by the time the
			// list reaches ZALNETORCustomControl, its static constructor has run and is skipped.
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(LMDXPStyles),
				typeof(ZALNETORCustomPanel),
				typeof(ZALNETORBevel),
				typeof(ZALNETORGraph),
				typeof(ZALNETORClass),
				typeof(ZALNETORCustomControl),
				typeof(Borland.Vcl.Types.Unit),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(LMDXPThemeManager),
				typeof(ZALNETORControl),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(ZALNETORObject));
			InitializeUnit();
		} 

		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDCustomBevelPanel TLMDCustomBevelPanel;
		}

		/// <summary>
		/// This method is empty. A call from outside still triggers the static constructor first if
		/// it has not yet run, because it is a static member of this class.
		/// </summary>
		public static void InitializeUnit() { 
		}
	}
}
