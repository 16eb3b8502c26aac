/*
 * Prepares the about-dialog unit. Its static constructor initializes the runtime, VCL, designer
 * and ZALNETOR units it depends on. Its initialization hook then registers a class reached through
 * TLMDURLLabel with the VCL streaming system. The order matters because that label's unit is
 * initialized earlier in the same constructor, before the hook reads from it.
 */
using System.Runtime.CompilerServices;


using pZALNETORCst = ZALNETOR.Vcl.pZALNETORCst.Unit;
using pZALNETORCommon = ZALNETOR.Vcl.pZALNETORCommon.Unit;

using Borland.Delphi.System; 
using System; 
using ZALNETOR.Vcl.ZALNETORTypes; 
using ZALNETOR.Vcl.intfZALNETORBase; 
using TObject = System.Object;

namespace ZALNETOR.Vcl.pZALNETORComAboutDlg {
	public class Unit {
		/// <summary>
		/// The pLMDURLLabel unit is forced here rather than left to first use, so its type
		/// initializer has finished before initialization_part touches it. Calling
		/// RunClassConstructor again on a type that is already initialized does nothing.
		/// </summary>
		static Unit() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.CheckLst.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDURLLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCst.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCommon.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Registry.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ShellAPI.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Clipbrd.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORBase.Unit).TypeHandle);
            initialization_part();
		}    
    
		/// <summary>
		/// Runs once, at the end of the static constructor, after every dependency listed above.
		/// </summary>
		public static void initialization_part() {

			// RegisterClass records the class reference it receives so the VCL can find it by name
			// when reading stored form data. Registering it here makes it available as soon as
			// this unit is initialized.
			Borland.Vcl.Classes.Unit.RegisterClass(ZALNETOR.Vcl.pLMDURLLabel.TLMDURLLabel.u.aw); 
		}
    
	}
}
