/*
 * Brings up the glyph label module and then runs its empty module routine. It first starts the
 * custom glyph label, glyph text layout, base label, bevel, 3D caption and graphic control
 * modules, along with the Borland.Vcl units they use.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORGlyphLabel
{
	public sealed class Unit
	{
		private static class UnitTypes
		{
			private static global::ZALNETOR.Vcl.ZALNETORGlyphLabel.TLMDGlyphLabel TLMDGlyphLabel;
		}

		static Unit()
		{
			// This returns at once, because this class is itself in mid-initialization on this
			// thread.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomGlyphLabel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORGlyphTextLayout.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseLabel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
			// Classes comes last here, so it starts this late only if none of the modules above
			// has already started it.
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// The body is empty; invoking it directly still forces the static constructor and the
		/// chain above.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
