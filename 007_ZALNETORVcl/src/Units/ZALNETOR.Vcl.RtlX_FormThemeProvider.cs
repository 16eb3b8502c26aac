/*
 * Runs only the runtime system unit's static set-up, then calls an empty InitializeUnit. The unit
 * declares no fields or types of its own.
 */
namespace ZALNETOR.Vcl.Units {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORFormThemeProvider.
	/// </summary>
	public sealed class ZALNETORFormThemeProvider { 

		static ZALNETORFormThemeProvider() { 
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit));
			InitializeUnit();
		} 

		public static void InitializeUnit() { 
		}
	}
}
