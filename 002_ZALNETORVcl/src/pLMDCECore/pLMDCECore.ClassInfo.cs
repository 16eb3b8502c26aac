using Borland.Vcl.Design.DesignEditors;

namespace ZALNETOR.Vcl.pLMDCECore
{
  // Class information of the unit's editors that the registration names (written from those callers,
  // in the form pLMDCEX gives its editors): each names its editor class and its parent's class.

  public partial class TLMDBackPanelComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDBackPanelComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBackPanelComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDBaseGraphicButtonComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDBaseGraphicButtonComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBaseGraphicButtonComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDButtonControlComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDButtonControlComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonControlComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDButtonPanelEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDButtonPanelEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonPanelEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDColorComboBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDColorComboBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDColorComboBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDCustomButtonComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDCustomButtonComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomButtonComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDCustomButtonGroupComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDCustomButtonGroupComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomButtonGroupComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDCustomLImageComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDCustomLImageComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomLImageComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDCustomListBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDCustomListBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomListBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDDrawEdgeComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDDrawEdgeComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDrawEdgeComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDEditComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDEditComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDEditComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDFontComboBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDFontComboBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDFontComboBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDFontSizeComboBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDFontSizeComboBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDFontSizeComboBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDFormDisplayComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDFormDisplayComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDFormDisplayComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDGroupBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDGroupBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDGroupBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDHTMLLabelComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDHTMLLabelComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHTMLLabelComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDHintComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDHintComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHintComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDImageComboBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDImageComboBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDImageComboBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDImageListBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDImageListBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDImageListBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDInfoLabelComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDInfoLabelComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDInfoLabelComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDLabelComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDLabelComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLabelComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDListBoxComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDListBoxComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDListBoxComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDMemoComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDMemoComponentEditor).TypeHandle;
        FClassParent = TLMDEditComponentEditor.__ClassInfo.__ClassInst;
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMemoComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDMousePosEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDMousePosEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMousePosEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDNImageComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDNImageComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDNImageComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDPageControlEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDPageControlEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDPageControlEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDPanelFillComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDPanelFillComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDPanelFillComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDProgressComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDProgressComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDProgressComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDProgressFillComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDProgressFillComponentEditor).TypeHandle;
        FClassParent = TLMDProgressComponentEditor.__ClassInfo.__ClassInst;
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDProgressFillComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDScrollBarComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDScrollBarComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDScrollBarComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDShadowFillComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDShadowFillComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDShadowFillComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDSimplePanelComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDSimplePanelComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSimplePanelComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDSplitterPaneEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDSplitterPaneEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSplitterPaneEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDSplitterPanelEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDSplitterPanelEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TDefaultEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSplitterPanelEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDStatusBarComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDStatusBarComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStatusBarComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDTrackBarComponentEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDTrackBarComponentEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTrackBarComponentEditor).TypeHandle);
      }
    }
  }

  public partial class TLMDWaveEditor
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDWaveEditor).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TComponentEditor));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDWaveEditor).TypeHandle);
      }
    }
  }
}
