/*
 * Provides class information for the TLMDStdItemForm form. The nested __ClassInfo holds the form's
 * type handle and links to TForm's class info. Its static constructor runs the form's static
 * initialization after the single __ClassInst has been created. Two Create overloads serve as
 * virtual constructors, with or without creation options.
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



namespace ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg
{
  public partial class TLMDStdItemForm : Borland.Vcl.Forms.TForm
  {
    #region Design time
    /// <summary>
    /// Hides TForm's __ClassInfo for this form and is marked ComVisible(false) and
    /// CLSCompliant(false).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Forms.TForm.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDStdItemForm).TypeHandle;
            FClassParent = Borland.Vcl.Forms.TForm.__ClassInfo.__ClassInstance;
        }

        public static __ClassInfo __ClassInst = new __ClassInfo();


        static __ClassInfo()
        {
          // Field initializers run first, so __ClassInst is usable by the time the form's static
          // constructor executes.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStdItemForm).TypeHandle); // static constructor
        }

        override public object Create(Component AOwner)
        {
           return new TLMDStdItemForm(AOwner);
        }

        override public object Create(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy,
          [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.FormCreateOptions)0)]FormCreateOptions CreateOptions)
        {
           // Dummy is passed through unchanged, and CreateOptions is cast to the parameter type
           // that the form's constructor expects.
           return new TLMDStdItemForm(AOwner, Dummy, (Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)CreateOptions);
        }
    } // TLMDStdItemForm.__ClassInfo

    #endregion
  } // TLMDStdItemForm
} // ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg
