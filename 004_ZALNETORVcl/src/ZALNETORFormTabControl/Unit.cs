/*
 * Starts the form tab control module by requesting the start-up of its dependencies in order, then
 * running its empty module routine. The list covers the Windows, messages, controls, forms and
 * common-control units, then the library's base, types, form display and resource control modules,
 * and finally graphics, menus and image lists.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORFormTabControl
{
	public sealed class Unit
	{
		/// <summary>
		/// Names the custom form tab control and the form tab control as fields of a private nested
		/// class that lies outside the start-up path.
		/// </summary>
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORFormTabControl.TLMDCustomFormTabControl TLMDCustomFormTabControl;
			private static global::ZALNETOR.Vcl.ZALNETORFormTabControl.TLMDFormTabControl TLMDFormTabControl;
		}

		static Unit()
		{
			// This self-request returns immediately, because this class's initialization is
			// already under way on this thread.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ComCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			// If ZALNETORFormDisplay's start-up reaches back into this module on the same thread,
			// it gets no wait and finds _Init_Module_ not yet run.
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORFormDisplay.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
			// The resource control module starts last, after image lists, if nothing has started
			// it earlier.
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORResWinControl.Unit).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// Calling this directly forces the static constructor, and with it every request above,
		/// before the empty body runs.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
