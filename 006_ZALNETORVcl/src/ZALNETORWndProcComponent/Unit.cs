/*
 * Static constructor runs the class constructors of the listed Delphi, VCL and component units in
 * the order shown, then calls InitializeUnit, which has no body. Touching this class only triggers
 * the initialization of those dependencies.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace ZALNETOR.Vcl.ZALNETORWndProcComponent
{
	static public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

			InitializeUnit();
		} // Initialization
		/// <summary>
		/// Empty, so the static constructor's work ends with the dependency calls above.
		/// </summary>
		static public void InitializeUnit()
		{
		}
	} // Unit
} // namespace ZALNETOR.Vcl.ZALNETORWndProcComponent
