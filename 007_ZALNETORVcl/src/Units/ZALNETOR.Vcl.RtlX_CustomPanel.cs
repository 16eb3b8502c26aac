namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using Borland.Vcl.Units;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORCustomPanel.
	/// </summary>
	public sealed class ZALNETORCustomPanel { 

		/// <summary>
		/// ZALNETORCustomControl appears in this list, so its whole dependency chain is set up
		/// before this panel unit.
		/// </summary>
		static ZALNETORCustomPanel() { 
			UnitInitializer.Run(
				typeof(Borland.Delphi.Units.System),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Units.Messages),
				typeof(Borland.Vcl.Units.Classes),
				typeof(Borland.Vcl.Units.Graphics),
				typeof(ZALNETORCustomControl),
				typeof(Borland.Vcl.Units.Controls),
				typeof(Borland.Vcl.Units.Types),
				typeof(Borland.Vcl.Units.Forms),
				typeof(intfZALNETORBackGround),
				typeof(ZALNETORBitmapEffectObject));
			InitializeUnit();
		} 

		/// <summary>
		/// Exists only to reference the type; no instance is created here.
		/// </summary>
		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDCustomPanel TLMDCustomPanel;
		}

		public static void InitializeUnit() { 
		}
	}
}
