namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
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
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(ZALNETORCustomControl),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Types.Unit),
				typeof(Borland.Vcl.Forms.Unit),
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
