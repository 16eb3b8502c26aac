/*
 * Registers class information objects for nine design-time component editors, each a partial class
 * derived from TComponentEditor. Every nested __ClassInfo records its editor's runtime type handle
 * and links to the base editor's class info, which forms a parent chain that can be walked from
 * any editor up to TComponentEditor. One __ClassInst object per editor is built when the nested
 * type first initializes. The static constructor then forces the editor's own static constructor
 * to run. Code that holds only that object can produce a working editor by calling the virtual
 * Create with the component being edited and the active IDesigner.
 */
using System;
using System.ComponentModel;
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


using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDBitmapListEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    /// <summary>
    /// The new modifier hides the inherited __ClassInfo, so TLMDBitmapListEditor.__ClassInfo
    /// resolves to this class and not to the base one. ComVisible(false) keeps it out of COM type
    /// exposure, and CLSCompliant(false) exempts it from CLS checks.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        /// <summary>
        /// Fills both inherited fields before the object is published through __ClassInst, so no
        /// reader of that field sees a half-built description.
        /// </summary>
        public __ClassInfo()
        {
            // Stores the editor's type handle rather than that of __ClassInfo itself, because the
            // object describes TLMDBitmapListEditor instances, which is what Create below builds.
            FInstanceTypeHandle = typeof(TLMDBitmapListEditor).TypeHandle;
            // Uses the object the base class info exposes as __ClassInstance as the parent, which
            // records TLMDBitmapListEditor as a direct descendant of TComponentEditor in the
            // chain.
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        /// <summary>
        /// C# runs static field initializers before the static constructor body. This instance
        /// therefore exists, with both fields set, before the editor's class constructor is forced
        /// below.
        /// </summary>
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          // RunClassConstructor runs TLMDBitmapListEditor's type initializer at most once. Any
          // static setup in the editor therefore happens as soon as its class info is initialized,
          // even if no editor has been created yet.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBitmapListEditor).TypeHandle); // static constructor
        }

        /// <summary>
        /// Acts as a virtual constructor: a caller that holds only the class info object still gets
        /// the concrete editor type. The result is returned as object.
        /// </summary>
        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           return new TLMDBitmapListEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDContainerComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            // Points this class info at TLMDContainerComponentEditor, the same type that Create
            // below instantiates, so the description and the objects it produces agree.
            FInstanceTypeHandle = typeof(TLMDContainerComponentEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          // Runs after __ClassInst has been assigned, because field initializers precede the
          // static constructor body, so the editor's static setup can already find its class info.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDContainerComponentEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           return new TLMDContainerComponentEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDDlgEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDDlgEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        /// <summary>
        /// Built once, when the nested type initializes. The instance constructor above has set the
        /// type handle and the parent link before the reference is stored here.
        /// </summary>
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDlgEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           // The component and the designer are passed straight through with no check, so a null
           // argument reaches the editor's constructor unchanged.
           return new TLMDDlgEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;
using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDFormComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDFormComponentEditor).TypeHandle;
            // The parent is the TComponentEditor class info, so TLMDFormComponentEditor appears
            // one level below TComponentEditor in the chain.
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDFormComponentEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           return new TLMDFormComponentEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDGenericListEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            // Type handle of TLMDGenericListEditor. Changing the editor's class name means
            // changing this line, the static constructor and Create together.
            FInstanceTypeHandle = typeof(TLMDGenericListEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          // Triggers TLMDGenericListEditor's static constructor as part of this nested type's
          // initialization, not at the first editor construction.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDGenericListEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           return new TLMDGenericListEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDGraphicListEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDGraphicListEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          // Guarantees that TLMDGraphicListEditor's static members are initialized once its class
          // info exists, whichever of the two is touched first.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDGraphicListEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           return new TLMDGraphicListEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;
using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDImageListEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDImageListEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDImageListEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           // Each call builds a fresh TLMDImageListEditor. No instance is cached on the class
           // info.
           return new TLMDImageListEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDStringListEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            // Records TLMDStringListEditor as the described type, matching the editor that Create
            // returns.
            FInstanceTypeHandle = typeof(TLMDStringListEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStringListEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           return new TLMDStringListEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX

namespace ZALNETOR.Vcl.pLMDCEX
{
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;

using ZALNETOR.Vcl.pZALNETORActionsData;

public partial class TLMDWaveListEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
{
    #region Design time

    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo
    {
        public __ClassInfo()
        {
            FInstanceTypeHandle = typeof(TLMDWaveListEditor).TypeHandle;
            FClassParent = Borland.Vcl.Design.DesignEditors.TComponentEditor.__ClassInfo.__ClassInstance;
        }
        
        public static __ClassInfo __ClassInst = new __ClassInfo();
    
        static __ClassInfo()
        {
          // Forces TLMDWaveListEditor's type initializer after __ClassInst is set. A second call
          // has no effect because the runtime runs a type initializer only once.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDWaveListEditor).TypeHandle); // static constructor
        }

        override public object Create(Component AComponent, IDesigner ADesigner)
        {
           // Returns a new TLMDWaveListEditor for the given component and designer.
           return new TLMDWaveListEditor(AComponent, ADesigner);
        }
    }
    #endregion
}
} // ZALNETOR.Vcl.pLMDCEX
