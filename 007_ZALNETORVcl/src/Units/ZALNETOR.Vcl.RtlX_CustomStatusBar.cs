namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using Borland.Vcl.Units;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORCustomStatusBar.
	/// </summary>
	public sealed class ZALNETORCustomStatusBar { 

		/// <summary>
		/// This list pulls in both panel units and ZALNETORCustomControl, so their set-up runs
		/// before Registered is reset.
		/// </summary>
		static ZALNETORCustomStatusBar() { 
			UnitInitializer.Run(
				typeof(Borland.Delphi.Units.System),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Units.Classes),
				typeof(Borland.Vcl.Units.Controls),
				typeof(Borland.Vcl.Units.Dialogs),
				typeof(Borland.Vcl.Units.Graphics),
				typeof(Borland.Vcl.Units.Messages),
				typeof(ZALNETORGraph),
				typeof(ZALNETORBevel),
				typeof(ZALNETOR3DCaption),
				typeof(ZALNETORCustomPanel),
				typeof(ZALNETORCustomBevelPanel),
				typeof(ZALNETORVldBase),
				typeof(LMDXPStyles),
				typeof(Borland.Vcl.Units.Types),
				typeof(ZALNETORCustomControl),
				typeof(ZALNETORTypes),
				typeof(ZALNETORControl),
				typeof(Borland.Vcl.Units.ComCtrls),
				typeof(Borland.Vcl.Units.CommCtrl),
				typeof(Borland.Vcl.Units.ShellAPI),
				typeof(Borland.Vcl.Units.Forms),
				typeof(ZALNETORBaseLabel),
				typeof(ZALNETORUtils),
				typeof(ZALNETORGraphUtils),
				typeof(LMDXPThemeManager),
				typeof(ZALNETORObject));
			InitializeUnit();
		} 

		/// <summary>
		/// Starts false; InitializeUnit sets it to false again after the dependencies have loaded.
		/// </summary>
		internal static bool Registered;

		/// <summary>
		/// References the status bar types only; no field is used.
		/// </summary>
		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDStatusPanelStyle TLMDStatusPanelStyle;
			private ZALNETOR.Vcl.TLMDStatusCustomPanel TLMDStatusCustomPanel;
			private ZALNETOR.Vcl.TLMDStatusPanel TLMDStatusPanel;
			private ZALNETOR.Vcl.TLMDStatusPanels TLMDStatusPanels;
			private ZALNETOR.Vcl.TLMDOwnerDrawPanel TLMDOwnerDrawPanel;
			private ZALNETOR.Vcl.TLMDOnPanelClick TLMDOnPanelClick;
			private ZALNETOR.Vcl.TLMDCustomStatusBar TLMDCustomStatusBar;
		}

		public static void InitializeUnit() { 
			// Calling InitializeUnit again resets the flag even if it was set to true in the
			// meantime.
			Registered = false;
		}
	}
}
