/*
 * Provides class information for the TLMDCustImgListSelectDlg form. The nested __ClassInfo stores
 * the form's type handle and uses TForm's class info as its parent. A single __ClassInst is
 * created during type initialization, and the static constructor then forces the form's own static
 * constructor. Two Create overloads act as virtual constructors: one takes only an owner, and the
 * other also forwards Dummy and the creation options.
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

using Borland.Vcl.SysInit;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Design.DesignIntf;

namespace ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg
{
  public partial class TLMDCustImgListSelectDlg : Borland.Vcl.Forms.TForm
  {
    #region Design time
    /// <summary>
    /// Hides the inherited __ClassInfo, so the name resolves to this dialog's class info when it is
    /// reached through TLMDCustImgListSelectDlg.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Forms.TForm.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDCustImgListSelectDlg).TypeHandle;
            FClassParent = Borland.Vcl.Forms.TForm.__ClassInfo.__ClassInstance;
        }

        public static __ClassInfo __ClassInst = new __ClassInfo();


        static __ClassInfo()
        {
          // Because field initializers run first, the form's static initialization happens only
          // after __ClassInst holds a fully set-up object.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustImgListSelectDlg).TypeHandle); // static constructor
        }

        override public object Create(Component AOwner)
        {
           return new TLMDCustImgListSelectDlg(AOwner);
        }

        override public object Create(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy,
          [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.FormCreateOptions)0)]FormCreateOptions CreateOptions)
        {
           // The options are converted by explicit cast to the parameter type of the dialog's
           // constructor. Dummy passes through untouched.
           return new TLMDCustImgListSelectDlg(AOwner, Dummy, (Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)CreateOptions);
        }
    } // TLMDCustImgListSelectDlg.__ClassInfo
    #endregion
  } // TLMDCustImgListSelectDlg
} // ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg
