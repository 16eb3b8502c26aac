namespace ZALNETOR.Vcl.Units {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORForms.
	/// </summary>
	public sealed class ZALNETORForms { 

		/// <summary>
		/// ZALNETORUnicodeControl comes last in the list, after the base Forms and RTL units it runs
		/// after.
		/// </summary>
		static ZALNETORForms() { 
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(Borland.Vcl.RTLConsts.Unit),
				typeof(ZALNETORTypes),
				typeof(ZALNETORUnicodeControl));
			InitializeUnit();
		} 

		/// <summary>
		/// Has no state of its own to reset.
		/// </summary>
		public static void InitializeUnit() { 
		}
	}
}
