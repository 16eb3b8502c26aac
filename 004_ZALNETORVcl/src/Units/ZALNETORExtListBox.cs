using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORExtListBox
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDExtListBox TLMDExtListBox;
			private static ZALNETOR.Vcl.TLMDLabeledExtListBox TLMDLabeledExtListBox;
		}

		/// <summary>
		/// Dependencies start in the listed order before _Init_Module_. If one throws, the rest are
		/// skipped and every later use of this type rethrows the same failure.
		/// </summary>
		static ZALNETORExtListBox()
		{
			// Asking for this type while its own constructor runs returns at once, so this never
			// recurses.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORExtListBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomListBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel).TypeHandle);
			_Init_Module_();
		}

		public static void _Init_Module_()
		{
		}
	}
}
