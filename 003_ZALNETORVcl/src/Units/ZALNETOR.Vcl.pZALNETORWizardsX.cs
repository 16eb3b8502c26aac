/*
 * Initializes the design-time, VCL core and ZALNETORForms units and offers an empty Register.
 * Calling Register or Initialize runs the static constructor, so the only effect of either call is
 * that unit setup.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Consts;
using Borland.Vcl.Types;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Controls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Design.DesignConst;
using ZALNETOR.Vcl;
using Borland.Vcl.Design.VCLEditors;
using Borland.Delphi.System;
using Borland.Vcl.Variants;
using Borland.Vcl.ActnList;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.TypInfo;
using __DLStub;
using ZALNETOR.Vcl.Design;
using ZALNETOR.Vcl.Forms;


namespace ZALNETOR.Vcl.Units
{
	public sealed class pZALNETORWizardsX
	{
		/// <summary>
		/// ZALNETORForms is brought up last, after DesignIntf, DesignEditors, VCLEditors, Classes,
		/// Windows, SysUtils and Controls.
		/// </summary>
		static pZALNETORWizardsX()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORWizardsX).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORForms).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// Registers nothing: the body is empty, so no palette page or editor comes from this call.
		/// </summary>
		public static void Register()
		{
		}
		public static void Initialize() {}
	}
}
