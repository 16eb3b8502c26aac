/*
 * Brings up the file-save edit module. On the first access to this class, its static constructor
 * runs each listed module's start-up in turn and then calls its empty module routine. Nothing
 * shared is written here; the whole effect lies in which modules are started and in what order.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORFileSaveEdit
{
	public sealed class Unit
	{
		/// <summary>
		/// Declares one field for each of the module's types, the file-save edit and its labeled
		/// variant, inside a private nested class that the constructor never touches.
		/// </summary>
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORFileSaveEdit.TLMDFileSaveEdit TLMDFileSaveEdit;
			private static global::ZALNETOR.Vcl.ZALNETORFileSaveEdit.TLMDLabeledFileSaveEdit TLMDLabeledFileSaveEdit;
		}

		/// <summary>
		/// The chain is the same as ZALNETORFileOpenEdit plus Borland.Vcl.Types. If any step
		/// throws, the runtime wraps it in TypeInitializationException, and this type stays failed
		/// for the rest of the application domain.
		/// </summary>
		static Unit()
		{
			// This returns at once, because this class is the one whose initialization is running
			// on this thread.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Dialogs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomFileEdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomEdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseEdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBoundLabel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.WinUtils.Unit).TypeHandle);
			// Types starts here, between WinUtils and Windows, unless another module has already
			// started it.
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.FileCtrl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomBrowseEdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDSBtn.Unit).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// Calling this directly still triggers the static constructor first, so every listed
		/// module is started before the empty body runs.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
