/*
 * Provides class information for TLMDExtImageListEditorDlg, a design window derived from
 * TDesignWindow. The nested __ClassInfo records the dialog's type handle and links to
 * TDesignWindow's class info as its parent. The static constructor runs the dialog's static
 * initialization once __ClassInst exists. The two Create overrides build the dialog from an owner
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

using Borland.Vcl.SysInit;
using Borland.Vcl.Design.DesignWindows;


namespace ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg
{
  public partial class TLMDExtImageListEditorDlg : Borland.Vcl.Design.DesignWindows.TDesignWindow
  {
    #region Design time
    /// <summary>
    /// The class is marked non-CLS-compliant and hidden from COM, and it replaces the inherited
    /// __ClassInfo through new.
    /// </summary>
    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignWindows.TDesignWindow.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDExtImageListEditorDlg).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignWindows.TDesignWindow.__ClassInfo.__ClassInstance;
        }

        public static __ClassInfo __ClassInst = new __ClassInfo();


        static __ClassInfo()
        {
          // Forces TLMDExtImageListEditorDlg's type initializer at most once, after the class info
          // instance above has been created.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDExtImageListEditorDlg).TypeHandle); // static constructor
        }

        override public object Create(Component AOwner)
        {
           return new TLMDExtImageListEditorDlg(AOwner);
        }

        override public object Create(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy,
          [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.FormCreateOptions)0)]FormCreateOptions CreateOptions)
        {
           // CreateOptions arrives as FormCreateOptions and is cast to the parameter type that the
           // design window's constructor declares.
           return new TLMDExtImageListEditorDlg(AOwner, Dummy, (Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d)CreateOptions);
        }
    } // TLMDExtImageListEditorDlg.__ClassInfo

    #endregion
  } // TLMDExtImageListEditorDlg
} // ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg
