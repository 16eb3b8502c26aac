/*
 * Initializes, in dependency order, the units behind TLMDTaskDialogEditor, the one type its
 * private UnitTypes names. The static constructor runs the VCL core units, then ZALNETORTaskDlg
 * and ZALNETORTaskDialogDsgn, then the three design-time editor units and ZALNETORCustomComponent,
 * and ends with the empty Initialize. The registration unit runs this constructor so that its
 * Register can pass an editor reference from TLMDTaskDialogEditor for TLMDTaskDialog.
 */
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Forms;
using Borland.Vcl.Variants;
using __DLStub;


namespace ZALNETOR.Vcl.Units
{
	public sealed class pZALNETORTaskDialogEditor
	{
		/// <summary>
		/// Unlike the property-editor unit, this one places the task dialog units before
		/// DesignIntf. Each RunClassConstructor call does nothing for a type that is already
		/// initialized.
		/// </summary>
		static pZALNETORTaskDialogEditor()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORTaskDialogEditor).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTaskDlg).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTaskDialogDsgn).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// The body is empty, so a call from outside only forces this type's static constructor to
		/// run first.
		/// </summary>
		public static void Initialize() {}
		private class UnitTypes
		{
			private ZALNETOR.Vcl.TLMDTaskDialogEditor TLMDTaskDialogEditor;
		}
	}
}
