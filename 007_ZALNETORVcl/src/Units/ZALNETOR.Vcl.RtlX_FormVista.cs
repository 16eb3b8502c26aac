/*
 * Sets up the form Vista extension unit. Its static constructor runs the window, form and style
 * units it depends on, and then InitializeUnit sets the form counter to zero.
 */
namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORFormVista.
	/// </summary>
	public sealed class ZALNETORFormVista { 

		/// <summary>
		/// ZALNETORVistaSupportEnable and ZALNETORMainFormHelper are not assigned here, so after
		/// set-up they keep their defaults, false and null.
		/// </summary>
		public static bool ZALNETORVistaSupportEnable;
		internal static ZALNETOR.Vcl.ay ZALNETORMainFormHelper;
		internal static int ZALNETORFormVistaCount;

		static ZALNETORFormVista() { 
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(ZALNETORSysIn),
				typeof(ZALNETORCustomComponent),
				typeof(ZALNETORWndProcComponent),
				typeof(LMDXPStyles),
				typeof(ZALNETORTypes),
				typeof(ZALNETORClass),
				typeof(ZALNETORUtils),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(Borland.Vcl.Types.Unit));
			InitializeUnit();
		} 

		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDFormVistaExtension TLMDFormVistaExtension;
			private ZALNETOR.Vcl.TLMDFormGlass TLMDFormGlass;
		}

		public static void InitializeUnit() { 
			// The field already starts at 0, so this assignment only matters when InitializeUnit
			// is called again, in which case it resets the count.
			ZALNETORFormVistaCount = 0;
		}
	}
}
