/*
 * Sets up the file-open edit module by running the static constructors of eighteen other modules
 * in a fixed order and then calling its empty module routine. Besides the edit and browse-edit
 * modules, the chain covers dialogs, file controls, forms and Windows helpers. The sequence runs
 * on the first access to any static member of this class. A module that was already started
 * elsewhere is skipped after a check.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORFileOpenEdit
{
	public sealed class Unit
	{
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORFileOpenEdit.TLMDFileOpenEdit TLMDFileOpenEdit;
			private static global::ZALNETOR.Vcl.ZALNETORFileOpenEdit.TLMDLabeledFileOpenEdit TLMDLabeledFileOpenEdit;
		}

		static Unit()
		{
			// Asking for this class's own initialization from inside it returns straight away,
			// because the runtime sees it already in progress on the current thread.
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
		/// The chain above must finish before this empty body is reached; an exception from any
		/// listed module stops the constructor before this call.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
