/*
 * Brings up the font list box module by starting its dependencies in order, and finally running
 * its empty module routine. Among the dependencies are the whole font combo box module and the
 * custom image list box, custom list box and bound label modules. Nested start-ups happen inline:
 * when a requested module requests others in turn, those finish before the next line here runs. A
 * module that has already started anywhere in the domain costs only a check.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORFontListBox
{
	public sealed class Unit
	{
		/// <summary>
		/// One field for each type of the module: the example alignment, the list box and its
		/// labeled variant.
		/// </summary>
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListExampleAlign TLMDFontListExampleAlign;
			private static global::ZALNETOR.Vcl.ZALNETORFontListBox.TLMDFontListBox TLMDFontListBox;
			private static global::ZALNETOR.Vcl.ZALNETORFontListBox.TLMDLabeledFontListBox TLMDLabeledFontListBox;
		}

		static Unit()
		{
			// This class is already mid-initialization on this thread, so the runtime returns
			// without running the constructor again.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
			// This runs ZALNETORFontComboBox's full chain here. The units it shares with the list
			// below, such as Windows, Classes and Graphics, are done by then, so their later
			// entries return immediately.
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFontComboBox.Unit).TypeHandle);
			// The custom image list box module starts here unless an earlier step has already
			// started it.
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomImageListBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomListBox.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBoundLabel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.WinUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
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
		/// Reached only after every request above has returned; an exception from any of them means
		/// it is never called.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
