using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORFileSaveEdit
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDFileSaveEdit TLMDFileSaveEdit;
			private static ZALNETOR.Vcl.TLMDLabeledFileSaveEdit TLMDLabeledFileSaveEdit;
		}

		/// <summary>
		/// The chain is the same as ZALNETORFileOpenEdit plus Borland.Vcl.Units.Types. If any step
		/// throws, the runtime wraps it in TypeInitializationException, and this type stays failed
		/// for the rest of the application domain.
		/// </summary>
		static ZALNETORFileSaveEdit()
		{
			// This is a no-op, because this type's constructor is already in progress on this
			// thread.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFileSaveEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomFileEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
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
		/// An outside call triggers the static constructor first, so this body would run twice. Put
		/// only repeatable work here.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
