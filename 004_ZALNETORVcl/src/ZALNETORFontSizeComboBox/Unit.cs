/*
 * Starts the font size combo box module and then runs its empty module routine. It first runs the
 * start-up of the font combo box and font list box modules, together with the Windows, graphics,
 * control, combo box, printer, form and utility modules. Every entry after the font list box also
 * appears in the font combo box module's chain. By the time it is reached here, it has therefore
 * already started and returns immediately.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORFontSizeComboBox
{
	public sealed class Unit
	{
		/// <summary>
		/// Holds one field of the module's only type, the font size combo box.
		/// </summary>
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORFontSizeComboBox.TLMDFontSizeComboBox TLMDFontSizeComboBox;
		}

		static Unit()
		{
			// This returns at once, because this class is the one being initialized on the current
			// thread.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			// ZALNETORFontComboBox finishes first. ZALNETORFontListBox then requests it again, and
			// that request returns immediately because it is already complete.
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFontComboBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFontListBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomComboBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORThemedComboBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Printers.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// Calling this from outside triggers the static constructor first, which runs the chain
		/// above.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
