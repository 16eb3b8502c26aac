namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using Borland.Vcl.Units;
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
			UnitInitializer.Run(
				typeof(Borland.Delphi.Units.System),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Units.Messages),
				typeof(Borland.Vcl.Units.Classes),
				typeof(Borland.Vcl.Units.Controls),
				typeof(LMDXPStyles),
				typeof(ZALNETORCustomPanel),
				typeof(ZALNETORBevel),
				typeof(ZALNETORGraph),
				typeof(ZALNETORClass),
				typeof(ZALNETORCustomControl),
				typeof(Borland.Vcl.Units.Types),
				typeof(Borland.Vcl.Units.SysUtils),
				typeof(LMDXPThemeManager),
				typeof(ZALNETORControl),
				typeof(Borland.Vcl.Units.Graphics),
				typeof(ZALNETORObject));
			InitializeUnit();
		} 

		/// <summary>
		/// Only names the unit's type; nothing reads the field.
		/// </summary>
		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDCustomBevelPanel TLMDCustomBevelPanel;
		}

		public static void InitializeUnit() { 
		}
	}
}
