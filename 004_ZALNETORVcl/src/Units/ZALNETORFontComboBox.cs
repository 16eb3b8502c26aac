using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORFontComboBox
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDFontCBOption TLMDFontCBOption;
			private static ZALNETOR.Vcl.TLMDFontCBOptions TLMDFontCBOptions;
			private static ZALNETOR.Vcl.TLMDFontComboExampleAlign TLMDFontComboExampleAlign;
			private static ZALNETOR.Vcl.IFontChangingControl IFontChangingControl;
			private static ZALNETOR.Vcl.TLMDFontComboBox TLMDFontComboBox;
		}

		/// <summary>
		/// ZALNETORFontListBox and ZALNETORFontSizeComboBox both request this module. If anything
		/// listed here requested them back, the cycle would let one of them observe the other half
		/// set up, without waiting.
		/// </summary>
		static ZALNETORFontComboBox()
		{
			// The constructor is already running on this thread, so this returns at once.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORThemedComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Menus).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Printers).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			// The library modules are requested after the VCL units, so those VCL units are
			// complete by the time these modules start.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// An outside call triggers the static constructor first, which calls this, so the body
		/// runs twice.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
