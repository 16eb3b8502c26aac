/*
 * Starts the spin edit module by running the start-up of its dependencies in order, from the
 * system and classes units through the custom spin edit, currency settings, mask edit, base edit
 * and bound label modules, and then calling its empty module routine.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORExtSpinEdit
{
	public sealed class Unit
	{
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORExtSpinEdit.TLMDExtSpinEdit TLMDExtSpinEdit;
			private static global::ZALNETOR.Vcl.ZALNETORExtSpinEdit.TLMDLabeledExtSpinEdit TLMDLabeledExtSpinEdit;
		}

		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCurrencySettings.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomMaskEdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseEdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBoundLabel.Unit).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// This method is public and empty, but calling it from outside first triggers the static
		/// constructor, so the whole chain runs before it returns.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
