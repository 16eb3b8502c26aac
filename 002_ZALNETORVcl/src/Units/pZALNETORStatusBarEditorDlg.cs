/*
 * Static-initialization unit for the status bar editor dialog. The first use of the class runs the
 * class constructors of the VCL and component types that dialog relies on, then calls an empty
 * initialization hook.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi;

namespace ZALNETOR.Vcl.Units
{
	#region pZALNETORStatusBarEditorDlg


	public sealed class pZALNETORStatusBarEditorDlg
	{

		#region EditorTypes
		private static class EditorTypes
		{
			private static ZALNETOR.Vcl.TLMDStatusBarEditorDlg TLMDStatusBarEditorDlg;
		}
		#endregion
		/// <summary>
		/// Runs each listed type's class constructor in array order. Types already initialized,
		/// including this class itself, are not run again.
		/// </summary>
		static pZALNETORStatusBarEditorDlg()
		{
			Type[] units = new Type[] {
				typeof(pZALNETORStatusBarEditorDlg),
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(Borland.Vcl.Dialogs.Unit),
				typeof(Borland.Vcl.StdCtrls.Unit),
				typeof(ZALNETORClass),
				typeof(ZALNETORBaseGraphicControl),
				typeof(ZALNETORBaseLabel),
				typeof(ZALNETORCustomSimpleLabel),
				typeof(ZALNETORWndProcComponent),
				typeof(ZALNETORSimpleLabel),
				typeof(ZALNETORCustomComponent),
				typeof(ZALNETORBaseControl)
			};
			foreach (Type unit in units)
				RuntimeHelpers.RunClassConstructor(unit.TypeHandle);
			UnitInitialization();
		}

		/// <summary>
		/// Empty, so nothing further happens once the dependency types are initialized.
		/// </summary>
		public static void UnitInitialization()
		{
		}
	}
	#endregion
}
