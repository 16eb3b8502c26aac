// Stand-in for Borland's unit Borland.Vcl.Design.FiltEdit (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.FiltEdit
{
    public partial class TFilterProperty : global::Borland.Vcl.Design.DesignEditors.TStringProperty
    {
        public TFilterProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TFilterProperty
    {
        /// <summary>The metaclass of TFilterProperty.</summary>
        public partial class MetaTFilterProperty : global::Borland.Delphi.System.TClass
        {
            public MetaTFilterProperty() { FInstanceTypeHandle = typeof(TFilterProperty).TypeHandle; }
            public static MetaTFilterProperty Instance = new MetaTFilterProperty();
        }
        /// <summary>The metaclass of TFilterProperty.</summary>
        public partial class __n73c5185eca9b2ba11d850fa7 : global::Borland.Delphi.System.TClass
        {
            public __n73c5185eca9b2ba11d850fa7() { FInstanceTypeHandle = typeof(TFilterProperty).TypeHandle; }
            public static __n73c5185eca9b2ba11d850fa7 __nb235c1e93c71e7796b98d39c = new __n73c5185eca9b2ba11d850fa7();
        }
    }

    public static partial class Unit
    {
    }
}
