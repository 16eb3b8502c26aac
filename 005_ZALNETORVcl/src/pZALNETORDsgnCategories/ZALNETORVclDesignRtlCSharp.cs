/*
 * Provides design-time support for a VCL component package: helpers that pass property-category
 * registration on to the designer's RegisterPropertiesInCategory, option enums with matching
 * byte-sized flag sets, a 0..31 subrange type, and metaclass records for forms, a color box, a
 * label and property editors. Every outer class carries a nested __ClassInfo__ whose class
 * constructor builds one Instance, links it to the parent type's Instance through FClassParent,
 * and then forces the outer type's class constructor. Code that holds only a metaclass reference
 * creates objects through its NewInstance or Create overrides. Each override calls the matching
 * constructor of the outer class, so the concrete type comes from whichever metaclass is held. The
 * Unit class constructor makes three library units initialize before its own registration helpers
 * run.
 */
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
namespace ZALNETOR.Vcl.pZALNETORDsgnCategories
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Delphi.System;
  using Borland.Vcl.Classes;
  using Borland.Vcl;
  using Borland.Vcl.SysConst;

  /// <summary>
  /// Static holder for the category key and the registration helpers; its explicit class
  /// constructor runs before the first call to any of the three helpers.
  /// </summary>
  public class Unit
  {
    /// <summary>
    /// The text is a lookup key of the form namespace:identifier rather than display text, and the
    /// part after the colon repeats the constant's own name. Because it is a const, callers get the
    /// value inlined, so reading it does not trigger the class constructor below.
    /// </summary>
    [TResourceKeyString]
    public const string sZALNETORCategoryName = "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName";
    
    /// <summary>
    /// Passes both arguments unchanged to the designer overload that takes loose filter objects,
    /// and checks nothing first. C# binds a call here when its second argument fits no more
    /// specific overload; a call passing a System.Type binds to the Type overload below instead.
    /// </summary>
    public static void ZALNETORRegisterPropertiesInCategory([In] string CategoryName, [In] params object[] Filters)
    {
      Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertiesInCategory(CategoryName, Filters);
    }
    
    /// <summary>
    /// Sends the category name, a component class and string filters to the matching designer
    /// overload. A null class or an empty Filters array reaches that call unchanged, because
    /// nothing is validated here.
    /// </summary>
    public static void ZALNETORRegisterPropertiesInCategory([In] string CategoryName, [TAliasType(typeof(TClass))] TClass ComponentClass, [In] params string[] Filters)
    {
      Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertiesInCategory(CategoryName, ComponentClass, Filters);
    }
    
    /// <summary>
    /// C# prefers this overload over the object[] one whenever the second argument is a
    /// System.Type, because Type is more specific than object. For example, (name, typeof(TFont),
    /// "Font") lands here, and so does (name, typeof(TFont)) with no strings, in which case Filters
    /// is an empty array.
    /// </summary>
    public static void ZALNETORRegisterPropertiesInCategory([In] string CategoryName, Type PropertyType, [In] params string[] Filters)
    {
      Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertiesInCategory(CategoryName, PropertyType, Filters);
    }
    
    /// <summary>
    /// Runs once, before the first call to any of the helpers above. Reading the const does not run
    /// it.
    /// </summary>
    static Unit()
    {
      // Forces class constructors in this order: the system unit, then the DesignIntf unit that
      // every helper calls into, then TypInfo. RunClassConstructor returns at once for a type
      // whose class constructor has already run, so a repeat costs nothing.
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
      Unit.bp();
    }
    
    public static void bp()
    {
    }
  }
}

namespace ZALNETOR.Vcl.pZALNETORCommon
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Delphi.System;
  using Borland.Vcl;

  /// <summary>
  /// Ordinals 0 to 7 of this byte enum are the bit positions used by TLMDDsgnGlobalEditorOptions.
  /// Inserting or reordering a member shifts every later bit and changes the numeric value of any
  /// set built from these members.
  /// </summary>
  public enum TLMDDsgnGlobalEditorOption : byte
  { 
    geoBrushEditor, geoCaptionEditor, geoHintEditor, geoHotKeyEditor, geoStringEditor, geoFontOI, geoBooleanOI, geoSetOI
  }
  
  /// <summary>
  /// Flag-set counterpart of the element enum named in TSetElementType. Each member equals 1
  /// shifted left by its element's ordinal, so a membership test is a bitwise AND and adding an
  /// element is a bitwise OR.
  /// </summary>
  [Flags, Serializable]
  [TSetElementType(typeof(TLMDDsgnGlobalEditorOption))]
  public enum TLMDDsgnGlobalEditorOptions : byte
  { 
    /// <summary>
    /// Worked values: geoBrushEditor = 1 &lt;&lt; 0 = 1, geoStringEditor = 1 &lt;&lt; 4 = 16,
    /// geoSetOI = 1 &lt;&lt; 7 = 128. All eight together make 255, the whole byte. A ninth element
    /// would need 1 &lt;&lt; 8 = 256, which does not fit the byte base type, so the build would
    /// fail.
    /// </summary>
    geoBrushEditor = 1 << (int)TLMDDsgnGlobalEditorOption.geoBrushEditor, geoCaptionEditor = 1 << (int)TLMDDsgnGlobalEditorOption.geoCaptionEditor, geoHintEditor = 1 << (int)TLMDDsgnGlobalEditorOption.geoHintEditor, geoHotKeyEditor = 1 << (int)TLMDDsgnGlobalEditorOption.geoHotKeyEditor, geoStringEditor = 1 << (int)TLMDDsgnGlobalEditorOption.geoStringEditor, geoFontOI = 1 << (int)TLMDDsgnGlobalEditorOption.geoFontOI, geoBooleanOI = 1 << (int)TLMDDsgnGlobalEditorOption.geoBooleanOI, geoSetOI = 1 << (int)TLMDDsgnGlobalEditorOption.geoSetOI
  }
  
  /// <summary>
  /// Two-member enum with ordinals 0 and 1, which give the shift counts for TLMDToolsEditorOptions.
  /// </summary>
  public enum TLMDToolsEditorOption : byte
  { 
    leoInstallLabeledControls, leoInstallDesignEditorControls
  }
  
  [Flags, Serializable]
  [TSetElementType(typeof(TLMDToolsEditorOption))]
  public enum TLMDToolsEditorOptions : byte
  { 
    /// <summary>
    /// The flags are 1 and 2, so both together give 3. Bits 2 to 7 of the byte stay free for
    /// further options.
    /// </summary>
    leoInstallLabeledControls = 1 << (int)TLMDToolsEditorOption.leoInstallLabeledControls, leoInstallDesignEditorControls = 1 << (int)TLMDToolsEditorOption.leoInstallDesignEditorControls
  }
  
}

namespace ZALNETOR.Vcl.pLMDOIEnh
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using Borland.Delphi.System;
  using Borland.Vcl;
  using Borland.Vcl.Design.DesignIntf;
  using Borland.Vcl.Design.DesignEditors;
  using Borland.Vcl.Design.VCLEditors;

  /// <summary>
  /// Byte-based subrange limited to 0..31 by TUnsignedSubrange. Only the two bounds are named, so
  /// the 30 values between them are reached only by casts such as (TLMDSet)5.
  /// </summary>
  [TSubrange, TUnsignedSubrange(0, 31, typeof(byte))]
  public enum TLMDSet : byte
  {
    /// <summary>
    /// 0x1F is 31, the same upper bound as in the attribute, giving 32 possible values. The
    /// attribute and this member must change together, or they will disagree about the range.
    /// </summary>
    MinValue = 0, MaxValue = 0x1F
  }
}

namespace ZALNETOR.Vcl.pZALNETORColorBox
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Delphi.System;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;

  public partial class TLMDColorBox : TColorBox
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TColorBox.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      /// <summary>
      /// Records the outer type's handle and reads TColorBox.__ClassInfo__.Instance at the moment
      /// this runs, so FClassParent links this metaclass to the TColorBox one.
      /// </summary>
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDColorBox).TypeHandle;
        this.FClassParent = TColorBox.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        // Instance is assigned before the outer type's class constructor is forced, so it already
        // holds a value while that constructor runs.
        TLMDColorBox.__ClassInfo__.Instance = new TLMDColorBox.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDColorBox).TypeHandle);
      }
      
      /// <summary>
      /// Code holding a reference typed as the TColorBox metaclass, but pointing at this Instance,
      /// gets back a TLMDColorBox. AOwner is passed through as given.
      /// </summary>
      public override object NewInstance(Component AOwner)
      {
        return new TLMDColorBox(AOwner);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pZALNETORComBrushDlg
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Buttons;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.Dialogs;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Forms;
  using Borland.Vcl.Controls;
  using Borland.Vcl.Grids;
  using Borland.Vcl.Types;
  using ZALNETOR.Vcl.pZALNETORComBrushDlg;

  public partial class TLMDComBrushEditorDlg : TForm
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TForm.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      /// <summary>
      /// Links the brush editor dialog's metaclass to TForm's metaclass, in the same pattern as the
      /// color box above.
      /// </summary>
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDComBrushEditorDlg).TypeHandle;
        this.FClassParent = TForm.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        // Creates the single metaclass object first and then forces TLMDComBrushEditorDlg's class
        // constructor. Swapping the two lines would run that constructor while Instance is still
        // null.
        TLMDComBrushEditorDlg.__ClassInfo__.Instance = new TLMDComBrushEditorDlg.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDComBrushEditorDlg).TypeHandle);
      }
      
      public override object NewInstance(Component AOwner)
      {
        return new TLMDComBrushEditorDlg(AOwner);
      }
      
      /// <summary>
      /// Second way to create the form: it passes Dummy and Params unchanged to the three-argument
      /// constructor. The attributes record 0 and the Params type's Default member as default
      /// values.
      /// </summary>
      public override object Create(Component AOwner, [DefaultParameterValue(0)]int Dummy, [In, DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)]__n5282dcb73b7e25acd120ba7d Params)
      {
        return new TLMDComBrushEditorDlg(AOwner, Dummy, Params);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Buttons;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.Dialogs;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Forms;
  using Borland.Vcl.Controls;
  using Borland.Vcl.Mask;
  using ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg;

  public partial class TLMDFrmDateTimeEditor : TForm
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TForm.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      /// <summary>
      /// Gives the date-time editor form its own handle and sets its parent link to TForm's
      /// metaclass as it stands at this point.
      /// </summary>
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDFrmDateTimeEditor).TypeHandle;
        this.FClassParent = TForm.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDFrmDateTimeEditor.__ClassInfo__.Instance = new TLMDFrmDateTimeEditor.__ClassInfo__();
        // Runs after Instance is set, so the date-time editor's class constructor already sees a
        // non-null metaclass.
        RuntimeHelpers.RunClassConstructor(typeof(TLMDFrmDateTimeEditor).TypeHandle);
      }
      
      public override object NewInstance(Component AOwner)
      {
        return new TLMDFrmDateTimeEditor(AOwner);
      }
      
      /// <summary>
      /// Passes AOwner, Dummy and Params straight to the matching TLMDFrmDateTimeEditor
      /// constructor. Nothing is checked here, so a null owner is handled by that constructor.
      /// </summary>
      public override object Create(Component AOwner, [DefaultParameterValue(0)]int Dummy, [In, DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)]__n5282dcb73b7e25acd120ba7d Params)
      {
        return new TLMDFrmDateTimeEditor(AOwner, Dummy, Params);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Buttons;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.Dialogs;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Forms;
  using Borland.Vcl.Controls;
  using Borland.Vcl.Design.DesignIntf;
  using Borland.Vcl.Design.DesignEditors;
  using Borland.Vcl.Design.VCLEditors;
  using ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg;

  public partial class TLMDfrmHotkeyEditor : TForm
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TForm.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      /// <summary>
      /// Parent link for the hotkey editor form's metaclass, taken from
      /// TForm.__ClassInfo__.Instance when this object is built.
      /// </summary>
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDfrmHotkeyEditor).TypeHandle;
        this.FClassParent = TForm.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        // Single creation point for this metaclass. The static constructor runs once per type, so
        // Instance is never replaced afterwards.
        TLMDfrmHotkeyEditor.__ClassInfo__.Instance = new TLMDfrmHotkeyEditor.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDfrmHotkeyEditor).TypeHandle);
      }
      
      public override object NewInstance(Component AOwner)
      {
        return new TLMDfrmHotkeyEditor(AOwner);
      }
      
      /// <summary>
      /// Create overload that mirrors NewInstance but also carries Dummy and Params into
      /// TLMDfrmHotkeyEditor's three-argument constructor.
      /// </summary>
      public override object Create(Component AOwner, [DefaultParameterValue(0)]int Dummy, [In, DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)]__n5282dcb73b7e25acd120ba7d Params)
      {
        return new TLMDfrmHotkeyEditor(AOwner, Dummy, Params);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pLMDCPGetBase
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Buttons;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.Dialogs;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Forms;
  using Borland.Vcl.Controls;
  using Borland.Vcl.Mask;
  using ZALNETOR.Vcl.pLMDCPGetBase;

  public partial class TLMDStrEditorDlg : TForm
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TForm.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      /// <summary>
      /// Metaclass for the string editor dialog: it records TLMDStrEditorDlg's handle, and its
      /// parent is TForm's metaclass.
      /// </summary>
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDStrEditorDlg).TypeHandle;
        this.FClassParent = TForm.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDStrEditorDlg.__ClassInfo__.Instance = new TLMDStrEditorDlg.__ClassInfo__();
        // Forces the dialog's own class constructor only after Instance exists, in the same order
        // used by every metaclass here.
        RuntimeHelpers.RunClassConstructor(typeof(TLMDStrEditorDlg).TypeHandle);
      }
      
      public override object NewInstance(Component AOwner)
      {
        return new TLMDStrEditorDlg(AOwner);
      }
      
      /// <summary>
      /// Forwards all three arguments unchanged. The result is typed as object, so callers must
      /// cast it to TLMDStrEditorDlg.
      /// </summary>
      public override object Create(Component AOwner, [DefaultParameterValue(0)]int Dummy, [In, DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)]__n5282dcb73b7e25acd120ba7d Params)
      {
        return new TLMDStrEditorDlg(AOwner, Dummy, Params);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pLMDOIEnh
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.Design.DesignIntf;
  using Borland.Vcl.Design.DesignEditors;
  using Borland.Vcl.Design.VCLEditors;
  using Borland.Vcl.Design.ColnEdit;

  public partial class TLMDSetProperty : TSetProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TSetProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      /// <summary>
      /// Parent is TSetProperty's metaclass, so walking FClassParent from here reaches the stock
      /// set editor's metaclass.
      /// </summary>
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDSetProperty).TypeHandle;
        this.FClassParent = TSetProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDSetProperty.__ClassInfo__.Instance = new TLMDSetProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDSetProperty).TypeHandle);
      }
      
      /// <summary>
      /// Property-editor metaclasses build instances from a designer and a property count instead
      /// of an owner component. Both values go to the TLMDSetProperty constructor unchanged, with
      /// no range check on APropCount.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDSetProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDSetElementProperty : TSetElementProperty, ICustomPropertyDrawing
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TSetElementProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDSetElementProperty).TypeHandle;
        // Links to TSetElementProperty's metaclass, the stock element editor that this class
        // extends while also implementing ICustomPropertyDrawing.
        this.FClassParent = TSetElementProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDSetElementProperty.__ClassInfo__.Instance = new TLMDSetElementProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDSetElementProperty).TypeHandle);
      }
      
      /// <summary>
      /// Declared protected internal, unlike the public NewInstance overrides of the editors around
      /// it, so only derived metaclasses and code in the same assembly can call it. Parent,
      /// AElement and ABit are passed on untouched.
      /// </summary>
      protected internal override object NewInstance(TPropertyEditor Parent, int AElement, int ABit)
      {
        return new TLMDSetElementProperty(Parent, AElement, ABit);
      }
    }
    
  }
  
  public partial class TLMDBoolProperty : TEnumProperty, ICustomPropertyDrawing
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TEnumProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDBoolProperty).TypeHandle;
        // TLMDBoolProperty inherits from TEnumProperty, so its metaclass parent is TEnumProperty's
        // metaclass.
        this.FClassParent = TEnumProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDBoolProperty.__ClassInfo__.Instance = new TLMDBoolProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDBoolProperty).TypeHandle);
      }
      
      /// <summary>
      /// Returns a new TLMDBoolProperty for the given designer and property count. Every call
      /// builds a fresh editor, and nothing is cached.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDBoolProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDBooleanProperty : TEnumProperty, ICustomPropertyDrawing
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TEnumProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDBooleanProperty).TypeHandle;
        // A second enum-based editor that shares the TEnumProperty parent link. Its metaclass is a
        // separate object from TLMDBoolProperty's, because each class has its own Instance.
        this.FClassParent = TEnumProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDBooleanProperty.__ClassInfo__.Instance = new TLMDBooleanProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDBooleanProperty).TypeHandle);
      }
      
      /// <summary>
      /// Forwards ADesigner and APropCount to the TLMDBooleanProperty constructor, just as the
      /// neighbouring enum editor does.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDBooleanProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDFontProperty : TFontProperty, ICustomPropertyDrawing
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TFontProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDFontProperty).TypeHandle;
        // The parent link points at TFontProperty's metaclass, the font editor this custom-drawing
        // class extends.
        this.FClassParent = TFontProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDFontProperty.__ClassInfo__.Instance = new TLMDFontProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDFontProperty).TypeHandle);
      }
      
      /// <summary>
      /// Builds a TLMDFontProperty from the designer and property count. The [In] on ADesigner is
      /// only a marshaling hint and has no effect on this managed call.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDFontProperty(ADesigner, APropCount);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pZALNETORWideStringsEditDlg
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Buttons;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.Dialogs;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Forms;
  using Borland.Vcl.Controls;
  using ZALNETOR.Vcl.pZALNETORWideStringsEditDlg;

  public partial class TLMDFrmWideStringsEditor : TForm
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TForm.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDFrmWideStringsEditor).TypeHandle;
        // Metaclass for the wide-strings editor form, with TForm's metaclass as its parent, like
        // the other dialogs.
        this.FClassParent = TForm.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDFrmWideStringsEditor.__ClassInfo__.Instance = new TLMDFrmWideStringsEditor.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDFrmWideStringsEditor).TypeHandle);
      }
      
      public override object NewInstance(Component AOwner)
      {
        return new TLMDFrmWideStringsEditor(AOwner);
      }
      
      /// <summary>
      /// Three-argument creation path for the wide-strings editor. Dummy and Params reach the form
      /// constructor exactly as received.
      /// </summary>
      public override object Create(Component AOwner, [DefaultParameterValue(0)]int Dummy, [In, DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)]__n5282dcb73b7e25acd120ba7d Params)
      {
        return new TLMDFrmWideStringsEditor(AOwner, Dummy, Params);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Delphi.System;
  using Borland.Vcl;
  using Borland.Vcl.Design.DesignIntf;
  using Borland.Vcl.Design.DesignEditors;
  using Borland.Vcl.Design.VCLEditors;
  using Borland.Vcl.Design.ColnEdit;
  using Borland.Vcl.TypInfo;
  using ZALNETOR.Vcl.pZALNETORWideStringsEditDlg;
  using ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg;
  using ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg;
  using ZALNETOR.Vcl.pZALNETORComBrushDlg;

  public partial class TLMDBrushProperty : TClassProperty, ICustomPropertyDrawing
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TClassProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDBrushProperty).TypeHandle;
        // TLMDBrushProperty extends TClassProperty, so its metaclass parent is TClassProperty's
        // metaclass.
        this.FClassParent = TClassProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDBrushProperty.__ClassInfo__.Instance = new TLMDBrushProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDBrushProperty).TypeHandle);
      }
      
      /// <summary>
      /// Creates the brush property editor. The designer and count pass through unchanged.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDBrushProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDDateTimeProperty : TClassProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TClassProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDDateTimeProperty).TypeHandle;
        // Parent is TClassProperty's metaclass. Unlike the brush editor, TLMDDateTimeProperty does
        // not implement ICustomPropertyDrawing.
        this.FClassParent = TClassProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDDateTimeProperty.__ClassInfo__.Instance = new TLMDDateTimeProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDDateTimeProperty).TypeHandle);
      }
      
      /// <summary>
      /// Returns a new TLMDDateTimeProperty for the designer and count supplied by the caller.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDDateTimeProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDFileNameProperty : TStringProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TStringProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDFileNameProperty).TypeHandle;
        // File-name editor built on TStringProperty; its metaclass parent is TStringProperty's
        // metaclass.
        this.FClassParent = TStringProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDFileNameProperty.__ClassInfo__.Instance = new TLMDFileNameProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDFileNameProperty).TypeHandle);
      }
      
      /// <summary>
      /// Forwards to the TLMDFileNameProperty constructor. No argument is checked before
      /// construction.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDFileNameProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDHintProperty : TStringProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TStringProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDHintProperty).TypeHandle;
        // Hint editor metaclass that shares the TStringProperty parent with the other string-based
        // editors in this namespace.
        this.FClassParent = TStringProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDHintProperty.__ClassInfo__.Instance = new TLMDHintProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDHintProperty).TypeHandle);
      }
      
      /// <summary>
      /// Builds the hint editor with ADesigner and APropCount as given.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDHintProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDHotkeyProperty : TShortCutProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TShortCutProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDHotkeyProperty).TypeHandle;
        // TLMDHotkeyProperty extends TShortCutProperty, so FClassParent points at the shortcut
        // editor's metaclass rather than a string editor's.
        this.FClassParent = TShortCutProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDHotkeyProperty.__ClassInfo__.Instance = new TLMDHotkeyProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDHotkeyProperty).TypeHandle);
      }
      
      /// <summary>
      /// Creates the hotkey property editor from the designer and property count.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDHotkeyProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDStringProperty : TStringProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TStringProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDStringProperty).TypeHandle;
        // Parent link to TStringProperty's metaclass. TLMDStdCaptionProperty below derives from
        // this class, so this metaclass in turn serves as a parent.
        this.FClassParent = TStringProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDStringProperty.__ClassInfo__.Instance = new TLMDStringProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDStringProperty).TypeHandle);
      }
      
      /// <summary>
      /// Returns a plain TLMDStringProperty. A descendant metaclass overrides this method so that
      /// it returns its own type instead.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDStringProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public partial class TLMDStdCaptionProperty : TLMDStringProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public new partial class __ClassInfo__ : TLMDStringProperty.__ClassInfo__
    {
      /// <summary>
      /// Declared new because TLMDStringProperty.__ClassInfo__ already has an Instance. Reading
      /// Instance through this nested type yields the caption editor's metaclass, not the string
      /// editor's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDStdCaptionProperty).TypeHandle;
        // This is the one link in the code that points at a metaclass declared here rather than a
        // stock one, which gives the chain TLMDStdCaptionProperty, then TLMDStringProperty, then
        // TStringProperty.
        this.FClassParent = TLMDStringProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDStdCaptionProperty.__ClassInfo__.Instance = new TLMDStdCaptionProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDStdCaptionProperty).TypeHandle);
      }
      
      /// <summary>
      /// Overrides the TLMDStringProperty version, so creating through this metaclass produces a
      /// TLMDStdCaptionProperty with the same designer and count.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDStdCaptionProperty(ADesigner, APropCount);
      }
    }
    
  }
  
  public abstract partial class TLMDCollectionItemsEditor : TCollectionEditor
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TCollectionEditor.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDCollectionItemsEditor).TypeHandle;
        // Metaclass for an abstract collection editor, with TCollectionEditor's metaclass as its
        // parent.
        this.FClassParent = TCollectionEditor.__ClassInfo__.Instance;
      }
      
      /// <summary>
      /// This metaclass has no NewInstance override, because its outer class is abstract and `new
      /// TLMDCollectionItemsEditor(...)` would not compile. The static constructor still creates
      /// Instance and forces the outer class constructor.
      /// </summary>
      static __ClassInfo__()
      {
        TLMDCollectionItemsEditor.__ClassInfo__.Instance = new TLMDCollectionItemsEditor.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDCollectionItemsEditor).TypeHandle);
      }
    }
    
  }
  
  public partial class TLMDWideStringsProperty : TClassProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TClassProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDWideStringsProperty).TypeHandle;
        // Wide-strings property editor built on TClassProperty, so its parent is TClassProperty's
        // metaclass.
        this.FClassParent = TClassProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDWideStringsProperty.__ClassInfo__.Instance = new TLMDWideStringsProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDWideStringsProperty).TypeHandle);
      }
      
      /// <summary>
      /// Builds a TLMDWideStringsProperty from the designer and property count, with no checks.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDWideStringsProperty(ADesigner, APropCount);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pLMDURLLabel
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Delphi.System;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Dialogs;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Forms;
  using Borland.Vcl.Controls;
  using Borland.Vcl.StdCtrls;

  public partial class TLMDURLLabel : TCustomLabel
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TCustomLabel.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDURLLabel).TypeHandle;
        // TLMDURLLabel extends TCustomLabel, so its metaclass parent is TCustomLabel's metaclass.
        // The About dialog namespace imports this label type.
        this.FClassParent = TCustomLabel.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDURLLabel.__ClassInfo__.Instance = new TLMDURLLabel.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDURLLabel).TypeHandle);
      }
      
      /// <summary>
      /// Control metaclasses like this one build from an owner component alone; AOwner goes
      /// straight to the TLMDURLLabel constructor.
      /// </summary>
      public override object NewInstance(Component AOwner)
      {
        return new TLMDURLLabel(AOwner);
      }
    }
    
  }
  
}

namespace ZALNETOR.Vcl.pZALNETORComAboutDlg
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.ExtCtrls;
  using Borland.Vcl.Buttons;
  using Borland.Vcl.StdCtrls;
  using Borland.Vcl.Dialogs;
  using Borland.Vcl.ComCtrls;
  using Borland.Vcl.Graphics;
  using Borland.Vcl.Forms;
  using Borland.Vcl.Controls;
  using Borland.Vcl.Design.DesignIntf;
  using Borland.Vcl.Design.DesignEditors;
  using ZALNETOR.Vcl.pLMDURLLabel;
  using ZALNETOR.Vcl.pZALNETORComAboutDlg;

  public partial class TLMDAboutDlg : TForm
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TForm.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDAboutDlg).TypeHandle;
        // Metaclass for the About dialog form, whose parent is TForm's metaclass.
        this.FClassParent = TForm.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDAboutDlg.__ClassInfo__.Instance = new TLMDAboutDlg.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDAboutDlg).TypeHandle);
      }
      
      public override object NewInstance(Component AOwner)
      {
        return new TLMDAboutDlg(AOwner);
      }
      
      /// <summary>
      /// Passes AOwner, Dummy and Params unchanged to TLMDAboutDlg's three-argument constructor.
      /// This matches the Create overrides of the other forms.
      /// </summary>
      public override object Create(Component AOwner, [DefaultParameterValue(0)]int Dummy, [In, DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)]__n5282dcb73b7e25acd120ba7d Params)
      {
        return new TLMDAboutDlg(AOwner, Dummy, Params);
      }
    }
    
  }
  
  public partial class TLMDAboutProperty : TStringProperty
  {
    [ComVisible(false), CLSCompliant(false)]
    public partial class __ClassInfo__ : TStringProperty.__ClassInfo__
    {
      /// <summary>
      /// This class's own instance; without it the static constructor would overwrite the parent's.
      /// </summary>
      public static new __ClassInfo__ Instance;
      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDAboutProperty).TypeHandle;
        // String-based property editor metaclass whose parent is TStringProperty's metaclass. It
        // is declared beside the About dialog in the same namespace.
        this.FClassParent = TStringProperty.__ClassInfo__.Instance;
      }
      
      static __ClassInfo__()
      {
        TLMDAboutProperty.__ClassInfo__.Instance = new TLMDAboutProperty.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDAboutProperty).TypeHandle);
      }
      
      /// <summary>
      /// Returns a new TLMDAboutProperty for the given designer and property count. This is the
      /// last creation override in the code, and it follows the same pass-through pattern as the
      /// rest.
      /// </summary>
      public override object NewInstance([In]IDesigner ADesigner, int APropCount)
      {
        return new TLMDAboutProperty(ADesigner, APropCount);
      }
    }
    
  }
  
}
