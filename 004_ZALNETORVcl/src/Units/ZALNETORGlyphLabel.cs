using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORGlyphLabel
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDGlyphLabel TLMDGlyphLabel;
		}

		/// <summary>
		/// Each dependency is fully set up before the next starts, so _Init_Module_ sees all of
		/// them ready.
		/// </summary>
		static ZALNETORGlyphLabel()
		{
			// This is a no-op, since this type's constructor is already in progress.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphLabel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomGlyphLabel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphTextLayout).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseLabel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ImgList).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Menus).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// This runs only after all dependencies. An outside call runs it again after the static
		/// constructor's own call.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
