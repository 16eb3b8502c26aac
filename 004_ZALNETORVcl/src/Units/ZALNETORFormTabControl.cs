using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORFormTabControl
	{
		private static class UnitTypes
		{
			private static ZALNETOR.Vcl.TLMDCustomFormTabControl TLMDCustomFormTabControl;
			private static ZALNETOR.Vcl.TLMDFormTabControl TLMDFormTabControl;
		}

		/// <summary>
		/// Dependencies are set up in the listed order. A failure in any one aborts the rest and
		/// leaves this type failed for the application domain.
		/// </summary>
		static ZALNETORFormTabControl()
		{
			// The constructor is already running, so this request returns without recursing.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormTabControl).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ComCtrls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			// If ZALNETORFormDisplay's start-up reaches back into this module on the same thread,
			// it gets no wait and finds _Init_Module_ not yet run.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormDisplay).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Menus).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ImgList).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORResWinControl).TypeHandle);
			_Init_Module_();
		}

		/// <summary>
		/// A direct call first triggers the static constructor, so the body executes twice.
		/// </summary>
		public static void _Init_Module_()
		{
		}
	}
}
