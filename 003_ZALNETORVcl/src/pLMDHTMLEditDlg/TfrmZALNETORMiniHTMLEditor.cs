/*
 * Supplies the class information object for the TfrmZALNETORMiniHTMLEditor form. It records the
 * form's type handle, chains to TForm's class info and offers two virtual constructors. Its static
 * constructor runs the form's static initialization once __ClassInst has been assigned.
 */
using System;
using System.ComponentModel;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Dialogs;
using Borland.Vcl.SysInit;


namespace ZALNETOR.Vcl.pLMDHTMLEditDlg
{
 public partial class TfrmZALNETORMiniHTMLEditor : Borland.Vcl.Forms.TForm
 {
  #region Design time
  [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
  public new class __ClassInfo : Borland.Vcl.Forms.TForm.__ClassInfo
  {
      public __ClassInfo()
      {
          FInstanceTypeHandle = typeof(TfrmZALNETORMiniHTMLEditor).TypeHandle;
          FClassParent = Borland.Vcl.Forms.TForm.__ClassInfo.__ClassInstance;
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();


      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TfrmZALNETORMiniHTMLEditor).TypeHandle); // static constructor
      }

      /// <summary>
      /// Owner-only creation path, for callers that pass no creation options.
      /// </summary>
      override public object Create(Component AOwner)
      {
         return new TfrmZALNETORMiniHTMLEditor(AOwner);
      }

      override public object Create(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy,
        [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.FormCreateOptions)0)]FormCreateOptions CreateOptions)
      {
         // Dummy is forwarded unchanged. CreateOptions is explicitly cast to the parameter type
         // that the form's three-argument constructor declares.
         return new TfrmZALNETORMiniHTMLEditor(AOwner, Dummy, (Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)CreateOptions);
      }
  }
    #endregion
}
} // ZALNETOR.Vcl.pLMDHTMLEditDlg
