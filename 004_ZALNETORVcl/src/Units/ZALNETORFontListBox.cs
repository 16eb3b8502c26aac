using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORFontListBox
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDFontListExampleAlign TLMDFontListExampleAlign;
			private static ZALNETOR.Vcl.TLMDFontListBox TLMDFontListBox;
			private static ZALNETOR.Vcl.TLMDLabeledFontListBox TLMDLabeledFontListBox;
		}

		/// <summary>
		/// Order matters only where a later entry relies on an earlier one. Each entry that has
		/// already completed returns at once.
		/// </summary>
		static ZALNETORFontListBox()
		{
			// This is a no-op, because this type's constructor is in progress.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontListBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
			// This runs ZALNETORFontComboBox's full chain here. The units it shares with the list
			// below, such as Windows, Classes and Graphics, are done by then, so their later
			// entries return immediately.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontComboBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageListBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomListBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Printers).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// This runs after every dependency. A direct call runs it once more after the static
		/// constructor.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
