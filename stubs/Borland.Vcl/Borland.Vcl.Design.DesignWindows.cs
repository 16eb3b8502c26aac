// Stand-in for Borland's unit Borland.Vcl.Design.DesignWindows (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignWindows
{
    public partial class TDesignWindow : global::Borland.Vcl.Forms.TForm
    {
        public TDesignWindow() : this(null) { }
        public TDesignWindow(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public TDesignWindow(global::System.ComponentModel.Component AOwner, int Dummy, global::Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d CreateOption) : base(AOwner, Dummy, CreateOption) { }
        /// <summary>The designer of the form whose components the window edits.</summary>
        public global::Borland.Vcl.Design.DesignIntf.IDesigner Designer;
        /// <summary>The designer tells the window that components of the form changed.</summary>
        public virtual void ItemsModified(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) { }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TDesignWindow
    {
        /// <summary>The metaclass of TDesignWindow.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TDesignWindow).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
        /// <summary>The metaclass of TDesignWindow.</summary>
        public partial class __TDesignWindowClass : global::Borland.Delphi.System.TClass
        {
            public __TDesignWindowClass() { FInstanceTypeHandle = typeof(TDesignWindow).TypeHandle; }
            public static __TDesignWindowClass __ClassInstance = new __TDesignWindowClass();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
