/*
 * Sets up the form persistence unit. IDS_FORMSAVE is assigned, the static set-up of the window,
 * menu, INI-control and window-procedure units runs in listed order, and then the empty
 * InitializeUnit is called.
 */
namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORFormPersistent.
	/// </summary>
	public sealed class ZALNETORFormPersistent { 

		/// <summary>
		/// This is a static field initializer, so C# assigns "Form" before the static constructor
		/// body runs, and therefore before any listed unit is set up.
		/// </summary>
		internal static string IDS_FORMSAVE = "Form";

		/// <summary>
		/// The settings and INI units (ZALNETORIniCtrl, ZALNETORStrings) are set up before this unit,
		/// so the key is ready before they read it.
		/// </summary>
		static ZALNETORFormPersistent() { 
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(Borland.Vcl.Menus.Unit),
				typeof(ZALNETORClass),
				typeof(ZALNETORCont),
				typeof(ZALNETORGraph),
				typeof(ZALNETORStrings),
				typeof(ZALNETORProcs),
				typeof(ZALNETORWndProcComponent),
				typeof(ZALNETORIniCtrl),
				typeof(Borland.Vcl.Types.Unit),
				typeof(ZALNETORTypes),
				typeof(ZALNETORCustomComponent),
				typeof(ZALNETORUtils));
			InitializeUnit();
		} 

		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDSizingChangeEvent TLMDSizingChangeEvent;
			private ZALNETOR.Vcl.TLMDMaxInfoEvent TLMDMaxInfoEvent;
			private ZALNETOR.Vcl.TLMDMovingEvent TLMDMovingEvent;
			private ZALNETOR.Vcl.TLMDTrackInfoEvent TLMDTrackInfoEvent;
			private ZALNETOR.Vcl.TLMDFormIniSaveOption TLMDFormIniSaveOption;
			private ZALNETOR.Vcl.TLMDFormIniSaveOptions TLMDFormIniSaveOptions;
			private ZALNETOR.Vcl.TLMDFormOption TLMDFormOption;
			private ZALNETOR.Vcl.TLMDFormOptions TLMDFormOptions;
			private ZALNETOR.Vcl.TLMDFormPersistent TLMDFormPersistent;
		}

		/// <summary>
		/// A first call to this method, or to any other static member, is what triggers the static
		/// constructor. As a result, the dependency list runs before this body is reached from
		/// outside code.
		/// </summary>
		public static void InitializeUnit() { 
		}
	}
}
