using Borland.Vcl.Design.DesignEditors;

namespace ZALNETOR.Vcl.pZALNETORPeCore
{
  // Class information of the unit's editors that the registration names (written from those callers,
  // in the form pLMDCEX gives its editors): each names its editor class and its parent's class.

  public partial class TLMD3DProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMD3DProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMD3DProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDAlphaObjectProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDAlphaObjectProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDAlphaObjectProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDBevelProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDBevelProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBevelProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDBitmapFXObjectProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDBitmapFXObjectProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBitmapFXObjectProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDButtonLayoutProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDButtonLayoutProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonLayoutProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDDateTimeFormatProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDDateTimeFormatProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TStringProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDateTimeFormatProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDFillObjectProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDFillObjectProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDFillObjectProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDFxProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDFxProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDFxProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDGradientProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDGradientProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDGradientProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDHTMLStringProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDHTMLStringProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TStringProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHTMLStringProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDMaskProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDMaskProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TStringProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMaskProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDMemoLinesProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDMemoLinesProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMemoLinesProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDSmallBarProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDSmallBarProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSmallBarProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDSplitterBarItemProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDSplitterBarItemProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSplitterBarItemProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDStringListProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDStringListProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStringListProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDTabSheetProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDTabSheetProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TComponentProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTabSheetProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDTextAndGlyphProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDTextAndGlyphProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTextAndGlyphProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDTransparentProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDTransparentProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(Borland.Vcl.Design.DesignEditors.TClassProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTransparentProperty).TypeHandle);
      }
    }
  }
}
