/*
 * Provides class information for the TLMDTaskDialogEditor component editor. It records the
 * editor's type handle and chains to TComponentEditor's class info. Its static constructor runs
 * the editor's static initialization after __ClassInst exists, and Create builds an editor from a
 * component and a designer.
 */
using System;
using System.ComponentModel;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors; // TComponentEditor
using Borland.Vcl.ImgList;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Registry;
using Borland.Vcl.Menus;
using Borland.Vcl.ActnList;
using Borland.Vcl.Forms;
using Borland.Vcl.Consts;

namespace ZALNETOR.Vcl.pZALNETORTaskDialogEditor
{
public partial class TLMDTaskDialogEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.CLSCompliant(false)][System.Runtime.InteropServices.ComVisible(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDTaskDialogEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }

        public static __ClassInfo __ClassInst = new __ClassInfo();


        static __ClassInfo()
        {
          // Forces TLMDTaskDialogEditor's static constructor once, right after this class info
          // instance has been stored.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTaskDialogEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           // Passes both arguments through without checks, so null values reach the editor's
           // constructor as they are.
           return new TLMDTaskDialogEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pZALNETORTaskDialogEditor
