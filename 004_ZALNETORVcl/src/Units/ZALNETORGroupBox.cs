/*
 * Makes the group box module's start-up run the start-up of each module it depends on, in a fixed
 * order, and then its own empty module routine. The static constructor runs at most once per
 * application domain. It is triggered by the first access to any static member of
 * ZALNETORGroupBox, including a direct call to _Init_Module_.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORGroupBox
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDGroupBox TLMDGroupBox;
		}

		static ZALNETORGroupBox()
		{
			// The first request names this class itself. Its initialization is already under way
			// on this thread, so the runtime returns at once without re-entering it.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGroupBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomGroupBox).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapEffectObject).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBevelPanel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomPanel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// The body is empty, so the constructor's only visible effect is the order in which the
		/// listed modules start up.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
