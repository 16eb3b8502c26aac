/*
 * Prepares the custom status bar unit. It first runs the static set-up of the dialog,
 * common-control, shell, label and panel units it relies on, in listed order, then resets the
 * Registered flag through InitializeUnit. The private TypeReferences class only declares one field
 * for each of the unit's panel and status bar types.
 */
namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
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
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Dialogs.Unit),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(ZALNETORGraph),
				typeof(ZALNETORBevel),
				typeof(ZALNETOR3DCaption),
				typeof(ZALNETORCustomPanel),
				typeof(ZALNETORCustomBevelPanel),
				typeof(ZALNETORVldBase),
				typeof(LMDXPStyles),
				typeof(Borland.Vcl.Types.Unit),
				typeof(ZALNETORCustomControl),
				typeof(ZALNETORTypes),
				typeof(ZALNETORControl),
				typeof(Borland.Vcl.ComCtrls.Unit),
				typeof(Borland.Vcl.Units.CommCtrl),
				typeof(Borland.Vcl.Units.ShellAPI),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(ZALNETORBaseLabel),
				typeof(ZALNETORUtils),
				typeof(ZALNETORGraphUtils),
				typeof(LMDXPThemeManager),
				typeof(ZALNETORObject));
			InitializeUnit();
		} 

		/// <summary>
		/// As a bool field, this starts as false. InitializeUnit sets it to false again, so calling
		/// InitializeUnit after other code has set it to true clears it.
		/// </summary>
		internal static bool Registered;

		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDStatusPanelStyle TLMDStatusPanelStyle;
			private ZALNETOR.Vcl.TLMDStatusCustomPanel TLMDStatusCustomPanel;
			private ZALNETOR.Vcl.TLMDStatusPanel TLMDStatusPanel;
			private ZALNETOR.Vcl.TLMDStatusPanels TLMDStatusPanels;
			private ZALNETOR.Vcl.TLMDOwnerDrawPanel TLMDOwnerDrawPanel;
			private ZALNETOR.Vcl.TLMDOnPanelClick TLMDOnPanelClick;
			private ZALNETOR.Vcl.TLMDCustomStatusBar TLMDCustomStatusBar;
		}

		/// <summary>
		/// If the first access to this class is a direct call here, the static constructor runs
		/// first and calls this method, so the body runs twice on that call. Both runs leave
		/// Registered false.
		/// </summary>
		public static void InitializeUnit() { 
			Registered = false;
		}
	}
}
