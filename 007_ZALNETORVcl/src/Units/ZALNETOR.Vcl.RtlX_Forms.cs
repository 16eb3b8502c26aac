namespace ZALNETOR.Vcl.Units {
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using Borland.Vcl.Units;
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
				typeof(Borland.Delphi.Units.System),
				typeof(Borland.Vcl.Units.Classes),
				typeof(Borland.Vcl.Units.Controls),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Units.Forms),
				typeof(Borland.Vcl.Units.RTLConsts),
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
