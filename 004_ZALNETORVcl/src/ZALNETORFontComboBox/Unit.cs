/*
 * Prepares the font combo box module by starting twenty-one modules in a fixed order, then running
 * its empty module routine. They range from Windows, graphics and messages through themed combo
 * boxes, printers and forms to the library's own class, utility and graph modules. The font list
 * box and font size combo box modules both request this one. Any module listed here that has not
 * yet started therefore comes up at that point in their chains.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORFontComboBox
{
	public sealed class Unit
	{
		/// <summary>
		/// Names the module's five types as static fields of a private nested class that the
		/// constructor never initializes: an option, a set of options, an example alignment, a
		/// font-changing interface and the combo box.
		/// </summary>
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontCBOption TLMDFontCBOption;
			private static global::ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontCBOptions TLMDFontCBOptions;
			private static global::ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboExampleAlign TLMDFontComboExampleAlign;
			private static global::ZALNETOR.Vcl.ZALNETORFontComboBox.IFontChangingControl IFontChangingControl;
			private static global::ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontComboBox TLMDFontComboBox;
		}

		/// <summary>
		/// ZALNETORFontListBox and ZALNETORFontSizeComboBox both request this module. If anything
		/// listed here requested them back, the cycle would let one of them observe the other half
		/// set up, without waiting.
		/// </summary>
		static Unit()
		{
			// This returns straight away, since this class's own initialization is what is running
			// on this thread.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomComboBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORThemedComboBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.WinUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			// Printers starts after SysUtils and before Forms when this is the first module to
			// request it.
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Printers.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// The body is empty; all the work is done by the requests above it.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
