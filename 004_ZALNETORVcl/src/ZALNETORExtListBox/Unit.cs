/*
 * Runs the start-up of the modules the extended list box builds on, among them the custom list box
 * and bound label modules, in the listed order, then calls its empty module routine. Each request
 * returns immediately for a module that has already started, so the order only matters the first
 * time a module is reached.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORExtListBox
{
	public sealed class Unit
	{
		/// <summary>
		/// Its fields name the module's two list box types; the constructor never touches this
		/// nested class.
		/// </summary>
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORExtListBox.TLMDExtListBox TLMDExtListBox;
			private static global::ZALNETOR.Vcl.ZALNETORExtListBox.TLMDLabeledExtListBox TLMDLabeledExtListBox;
		}

		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomListBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBoundLabel.Unit).TypeHandle);
			_Init_Module_();
		}

		public static void _Init_Module_()
		{
		}
	}
}
