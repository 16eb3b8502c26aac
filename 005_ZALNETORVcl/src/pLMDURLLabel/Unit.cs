/*
 * Initializes the label unit's dependencies in a fixed order, then runs an empty initialization
 * hook; the unit keeps no state of its own.
 */
using System.Runtime.CompilerServices;



namespace ZALNETOR.Vcl.pLMDURLLabel {

	public class Unit {
		/// <summary>
		/// Each listed type initializer runs at most once, so units already started by other files
		/// are skipped. This constructor is itself forced by the registration unit and by the
		/// about-dialog unit.
		/// </summary>
		static Unit() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ShellAPI.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            initialization_part();
		}    
    
		/// <summary>
		/// Empty; called once, after all eleven dependencies above.
		/// </summary>
		public static void initialization_part() {

		}
    
	}
}
