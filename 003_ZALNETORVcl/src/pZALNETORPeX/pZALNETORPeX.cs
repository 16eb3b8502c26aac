/*
 * Registers class information objects for four design-time property editors. They are a string
 * property for help file names, two component properties for image lists and a wave property
 * derived directly from TPropertyEditor. Each nested __ClassInfo stores its editor's type handle
 * and links to the class info of the base editor it derives from, so the parent chain differs per
 * class. After __ClassInst is created, each static constructor forces the editor's own static
 * initialization. Create takes the designer and the property count and returns a new editor of the
 * matching type.
 */
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Buttons;
using Borland.Vcl.CheckLst;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Grids;
using Borland.Vcl.ImgList;
using Borland.Vcl.Mask;
using Borland.Vcl.Printers;
using Borland.Vcl.StrUtils;
using Borland.Vcl.SysConst;
using Borland.Vcl.Themes;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Variants;
using Borland.Vcl.Windows;
using Borland.Vcl.Consts;
using Borland.Vcl.ExtDlgs;
using Borland.Vcl.Math;
using Borland.Vcl.Registry;
using Borland.Vcl.SysInit;
using Borland.Vcl.SysUtils;

using Borland.Vcl.Design.DesignWindows;


namespace ZALNETOR.Vcl.pZALNETORPeX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pLMDCEX;

/// <summary>
/// TLMDHelpFileNameProperty
/// </summary>
public partial class TLMDHelpFileNameProperty : Borland.Vcl.Design.DesignEditors.TStringProperty
{
  #region Design time

  /// <summary>
  /// Replaces the inherited __ClassInfo through new, so that TLMDHelpFileNameProperty.__ClassInfo
  /// resolves here. It is excluded from COM and CLS checks.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
  public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TStringProperty.__ClassInfo
  {
      public __ClassInfo()
      {
          // Describes TLMDHelpFileNameProperty instances, the type that Create below constructs.
          FInstanceTypeHandle = typeof(TLMDHelpFileNameProperty).TypeHandle;
          // The parent is TStringProperty's class info, unlike the image list editors in this
          // file, which chain to TComponentProperty.
          FClassParent = Borland.Vcl.Design.DesignEditors.TStringProperty.__ClassInfo.__ClassInstance;
      }

      /// <summary>
      /// Assigned before the static constructor body runs, so the forced class constructor below
      /// can already see a complete class info.
      /// </summary>
      public static __ClassInfo __ClassInst = new __ClassInfo();


      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHelpFileNameProperty).TypeHandle); // static constructor
      }

      /// <summary>
      /// Property editors are created from a designer and a property count rather than from a
      /// component. APropCount is forwarded as given, with no range check here.
      /// </summary>
      override public object Create([System.Runtime.InteropServices.In]IDesigner ADesigner, int APropCount)
      {
         return new TLMDHelpFileNameProperty(ADesigner, APropCount);
      }
  }
    #endregion
}
} // ZALNETOR.Vcl.pZALNETORPeX

namespace ZALNETOR.Vcl.pZALNETORPeX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;
using ZALNETOR.Vcl.pLMDCEX;

/// <summary>
/// TLMDCustomImageListProperty
/// </summary>
public partial class TLMDCustomImageListProperty : Borland.Vcl.Design.DesignEditors.TComponentProperty
{
  #region Design time

  [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
  public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentProperty.__ClassInfo
  {
      public __ClassInfo()
      {
          FInstanceTypeHandle = typeof(TLMDCustomImageListProperty).TypeHandle;
          // The parent is TComponentProperty's class info, so TLMDCustomImageListProperty sits one
          // level below that editor in the chain.
          FClassParent = Borland.Vcl.Design.DesignEditors.TComponentProperty.__ClassInfo.__ClassInstance;
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();


      static __ClassInfo()
      {
        // Forces TLMDCustomImageListProperty's static constructor as part of this nested type's
        // initialization.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomImageListProperty).TypeHandle); // static constructor
      }

      override public object Create([System.Runtime.InteropServices.In]IDesigner ADesigner, int APropCount)
      {
         return new TLMDCustomImageListProperty(ADesigner, APropCount);
      }
  }
    #endregion
}
} // ZALNETOR.Vcl.pZALNETORPeX

namespace ZALNETOR.Vcl.pZALNETORPeX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;
using ZALNETOR.Vcl.pLMDCEX;

/// <summary>
/// TLMDImageListProperty
/// </summary>
public partial class TLMDImageListProperty : Borland.Vcl.Design.DesignEditors.TComponentProperty
{
  #region Design time

  /// <summary>
  /// Same structure as the custom image list property, with its own type handle and instance.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
  public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentProperty.__ClassInfo
  {
      public __ClassInfo()
      {
          FInstanceTypeHandle = typeof(TLMDImageListProperty).TypeHandle;
          FClassParent = Borland.Vcl.Design.DesignEditors.TComponentProperty.__ClassInfo.__ClassInstance;
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();


      static __ClassInfo()
      {
        // Runs TLMDImageListProperty's type initializer once, after __ClassInst has been assigned.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDImageListProperty).TypeHandle); // static constructor
      }

      override public object Create([System.Runtime.InteropServices.In]IDesigner ADesigner, int APropCount)
      {
         return new TLMDImageListProperty(ADesigner, APropCount);
      }
  }
    #endregion
}
} // ZALNETOR.Vcl.pZALNETORPeX

namespace ZALNETOR.Vcl.pZALNETORPeX
{
using ZALNETOR.Vcl.pLMDCEX;
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

/// <summary>
/// TLMDWaveProperty
/// </summary>
public partial class TLMDWaveProperty : Borland.Vcl.Design.DesignEditors.TPropertyEditor
{
  #region Design time

  [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
  public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TPropertyEditor.__ClassInfo
  {
      public __ClassInfo()
      {
          FInstanceTypeHandle = typeof(TLMDWaveProperty).TypeHandle;
          // This editor derives directly from TPropertyEditor, so its parent link skips the string
          // and component property levels.
          FClassParent = Borland.Vcl.Design.DesignEditors.TPropertyEditor.__ClassInfo.__ClassInstance;
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();


      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDWaveProperty).TypeHandle); // static constructor
      }

      /// <summary>
      /// Forwards the designer and the property count unchanged to a new TLMDWaveProperty.
      /// </summary>
      override public object Create([System.Runtime.InteropServices.In]IDesigner ADesigner, int APropCount)
      {
         return new TLMDWaveProperty(ADesigner, APropCount);
      }
  }
    #endregion
}
} // ZALNETOR.Vcl.pZALNETORPeX
