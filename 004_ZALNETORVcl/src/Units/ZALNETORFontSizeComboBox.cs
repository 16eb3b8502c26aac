using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORFontSizeComboBox
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDFontSizeComboBox TLMDFontSizeComboBox;
		}

		/// <summary>
		/// If any dependency throws, the rest are skipped and _Init_Module_ never runs. Every later
		/// access to this type rethrows.
		/// </summary>
		static ZALNETORFontSizeComboBox()
		{
			// This returns at once, because this constructor is already running.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontSizeComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			// ZALNETORFontComboBox finishes first. ZALNETORFontListBox then requests it again, and
			// that request returns immediately because it is already complete.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontListBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORThemedComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Menus).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Printers).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// An outside call runs this twice: once through the static constructor and once directly.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
