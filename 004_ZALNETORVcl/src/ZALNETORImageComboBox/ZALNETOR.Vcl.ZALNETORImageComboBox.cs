/*
 * The first time anything touches this Unit, for instance its empty Touch method, it forces the
 * static initialization of Borland.Delphi.System and then ZALNETORCustomImageComboBox.Unit, in
 * that order.
 */
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.ZALNETORImageComboBox
{
	public class Unit
	{
		public static void Touch()
		{
		}

		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageComboBox.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORImageComboBox.Unit.Touch();
		}
	}
}
