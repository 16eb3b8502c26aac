/*
 * Forces the type initializers of fifteen units to run in a fixed order and then calls bd. They
 * run the first time this Unit type is touched, not at program start. The list starts with the
 * base runtime, goes through the VCL graphics, form, dialog and control units, and ends with the
 * ColorBox, Common and Cst units. RuntimeHelpers.RunClassConstructor runs a type initializer at
 * most once, so units that an earlier chain already initialized are skipped, not repeated.
 */
using System.Drawing;
// Classes from namespace <ZALNETOR.Vcl.pZALNETORComBrushDlg>Unit
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.pZALNETORColorBox;
using ZALNETOR.Vcl.pZALNETORCommon;
using Borland.Vcl.Classes;
using Borland.Vcl.Consts;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Dialogs;
using Borland.Vcl.TypInfo;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.pZALNETORCst;
using ZALNETOR.Vcl.pZALNETORImageBox;
namespace ZALNETOR.Vcl.pZALNETORComBrushDlg {
    public class Unit
    {
        static Unit()
        {
            // The base runtime unit goes first so that every later initializer can rely on it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            // ColorBox's own initializer forces System, Classes, ExtCtrls and Graphics again, but
            // all four already ran above, so only its bb step is new here.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORColorBox.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCommon.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCst.Unit).TypeHandle);
            // bd is called only after all fifteen dependencies are initialized, and its body is
            // empty.
            bd();
        }
        public static void bd() {
        }
    }
}
