// Stand-in for Borland's unit Borland.Vcl.Design.ColnEdit (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.ColnEdit
{
    public partial class TCollectionEditor : global::Borland.Vcl.Design.DesignWindows.TDesignWindow
    {
        public TCollectionEditor() : this(null) { }
        public TCollectionEditor(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TCollectionEditor
    {
        /// <summary>The metaclass of TCollectionEditor.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TCollectionEditor).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
