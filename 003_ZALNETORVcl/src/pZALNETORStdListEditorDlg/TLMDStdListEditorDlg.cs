/*
 * Provides class information for the TLMDStdListEditorDlg form, derived from TForm. The nested
 * __ClassInfo stores the dialog's type handle, uses TForm's class info as parent, and forces the
 * dialog's static constructor after __ClassInst is built. Create builds a dialog from an owner
 * alone, or from an owner, Dummy and creation options.
 */
using System;
using System.ComponentModel;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Menus;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Printers;
using Borland.Vcl.Grids;
using Borland.Vcl.CheckLst;

using Borland.Vcl.SysInit;
using Borland.Vcl.Design.DesignIntf;


using ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg;


namespace ZALNETOR.Vcl.pZALNETORStdListEditorDlg
{
  public partial class TLMDStdListEditorDlg : Borland.Vcl.Forms.TForm
  {
    #region Design time
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Forms.TForm.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDStdListEditorDlg).TypeHandle;
            // The parent link makes TLMDStdListEditorDlg a direct descendant of TForm in the class
            // info chain.
            FClassParent = Borland.Vcl.Forms.TForm.__ClassInfo.__ClassInstance;
        }

        public static __ClassInfo __ClassInst = new __ClassInfo();


        static __ClassInfo()
        {
          // Runs the dialog's type initializer once, even if no dialog instance is ever created.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStdListEditorDlg).TypeHandle); // static constructor
        }

        override public object Create(Component AOwner)
        {
           return new TLMDStdListEditorDlg(AOwner);
        }

        override public object Create(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy,
          [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.FormCreateOptions)0)]FormCreateOptions CreateOptions)
        {
           // Here the options are cast to a parameter type declared on TCustomForm, which is the
           // type this dialog's constructor declares.
           return new TLMDStdListEditorDlg(AOwner, Dummy, (TCustomForm.__n0be0df517a220723ab663310)CreateOptions);
        }
    } // TLMDStdListEditorDlg.__ClassInfo

    #endregion
  } // TLMDStdListEditorDlg
} // ZALNETOR.Vcl.pZALNETORStdListEditorDlg
