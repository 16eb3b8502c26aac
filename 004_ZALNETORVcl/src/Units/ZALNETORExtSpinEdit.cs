using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORExtSpinEdit
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDExtSpinEdit TLMDExtSpinEdit;
			private static ZALNETOR.Vcl.TLMDLabeledExtSpinEdit TLMDLabeledExtSpinEdit;
		}

		/// <summary>
		/// Each dependency finishes its own chain before the next one starts, so _Init_Module_ runs
		/// only after all of them are set up.
		/// </summary>
		static ZALNETORExtSpinEdit()
		{
			// Requesting a type whose constructor is already running on this thread returns
			// immediately, with no second run.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORExtSpinEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomExtSpinEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCurrencySettings).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomMaskEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel).TypeHandle);
			_Init_Module_();
		}

		public static void _Init_Module_()
		{
		}
	}
}
