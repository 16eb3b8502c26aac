// Classes from namespace <ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg>Unit
using ZALNETOR.Vcl.ZALNETORShSpinEdit;
using Borland.Vcl.Classes;
using Borland.Vcl.Consts;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
namespace ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg {
    public class Unit
    {
        /// <summary>
        /// Runs on first use of this Unit type and forces eleven type initializers in the listed
        /// order, then calls be; any initializer that has already run is not repeated.
        /// </summary>
        static Unit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
            // The spin-edit unit comes last, after the Windows, Messages, Graphics, Controls,
            // Forms and StdCtrls units listed before it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShSpinEdit.Unit).TypeHandle);
            // be runs only after all eleven dependencies, and its body is empty, so this
            // constructor's only effect is the forced initialization order.
            be();
        }
        public static void be() {
        }
    }
}
