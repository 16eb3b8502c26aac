using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORFill
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDFill TLMDFill;
		}

		/// <summary>
		/// There are twenty-one dependencies, started in order. If a dependency's own start-up
		/// reaches back into this type on the same thread, it does not wait. It then sees this type
		/// before _Init_Module_ has run.
		/// </summary>
		static ZALNETORFill()
		{
			// This returns immediately, since this constructor is already running.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFill).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFillObject).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCaption).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphicControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ImgList).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Menus).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShapeFill).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// This runs last, after every dependency above. A direct call runs it again after the
		/// static constructor's own call.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
