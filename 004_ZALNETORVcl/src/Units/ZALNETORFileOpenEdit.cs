using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORFileOpenEdit
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDFileOpenEdit TLMDFileOpenEdit;
			private static ZALNETOR.Vcl.TLMDLabeledFileOpenEdit TLMDLabeledFileOpenEdit;
		}

		/// <summary>
		/// This runs once per application domain, on first use of this type. Dependencies are set
		/// up in the listed order, each running its own dependencies first, and _Init_Module_ comes
		/// last.
		/// </summary>
		static ZALNETORFileOpenEdit()
		{
			// This type's constructor is already running, so the runtime returns at once instead
			// of recursing.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFileOpenEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomFileEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.FileCtrl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBrowseEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(LMDSBtn).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// A direct outside call first triggers the static constructor, which runs this once, and
		/// then the call runs it again. Anything placed here must tolerate two runs.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
