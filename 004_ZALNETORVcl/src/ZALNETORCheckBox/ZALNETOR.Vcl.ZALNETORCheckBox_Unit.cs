/*
 * Forces the check box unit's five dependencies, starting with the system unit and the custom
 * check box unit, to finish static setup before InitializeCheckBox runs.
 */
namespace ZALNETOR.Vcl.ZALNETORCheckBox
{
	/// <summary>
	/// type Unit
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// Class constructor
		/// </summary>
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// Starting the custom check box unit also starts the button-control unit, which that
			// unit lists in turn.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomCheckBox.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORCheckBox.Unit.InitializeCheckBox();
		}

		public static void InitializeCheckBox()
		{
		}

	}

}
