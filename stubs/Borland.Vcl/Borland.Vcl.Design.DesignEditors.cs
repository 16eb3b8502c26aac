// Stand-in for Borland's unit Borland.Vcl.Design.DesignEditors (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignEditors
{
    public partial class TClassProperty : TPropertyEditor { }
    public partial class TComponentEditor { }
    public partial class TComponentProperty : TPropertyEditor { }
    public partial class TDefaultEditor : TComponentEditor { }
    public partial class TEnumProperty : TOrdinalProperty { }
    public partial class TIntegerProperty : TOrdinalProperty { }
    public partial class TOrdinalProperty : TPropertyEditor { }
    public partial class TPropertyEditor : global::Borland.Vcl.Design.DesignIntf.TBasePropertyEditor { }
    public partial class TSetElementProperty : TPropertyEditor { }
    public partial class TSetProperty : TOrdinalProperty { }
    public partial class TStringProperty : TPropertyEditor { }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TComponentEditor
    {
        /// <summary>The metaclass of TComponentEditor.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TComponentEditor).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
        /// <summary>The metaclass of TComponentEditor.</summary>
        public partial class __TComponentEditorClass : global::Borland.Delphi.System.TClass
        {
            public __TComponentEditorClass() { FInstanceTypeHandle = typeof(TComponentEditor).TypeHandle; }
            public static __TComponentEditorClass __ClassInstance = new __TComponentEditorClass();
        }
    }
    public partial class TComponentProperty
    {
        /// <summary>The metaclass of TComponentProperty.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TComponentProperty).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
        /// <summary>The metaclass of TComponentProperty.</summary>
        public partial class __TComponentPropertyClass : global::Borland.Delphi.System.TClass
        {
            public __TComponentPropertyClass() { FInstanceTypeHandle = typeof(TComponentProperty).TypeHandle; }
            public static __TComponentPropertyClass __ClassInstance = new __TComponentPropertyClass();
        }
    }
    public partial class TPropertyEditor
    {
        /// <summary>The metaclass of TPropertyEditor.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TPropertyEditor).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
    }
    public partial class TStringProperty
    {
        /// <summary>The metaclass of TStringProperty.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TStringProperty).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
        /// <summary>The metaclass of TStringProperty.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TStringProperty).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
        /// <summary>The metaclass of TStringProperty.</summary>
        public partial class __TStringPropertyClass : global::Borland.Delphi.System.TClass
        {
            public __TStringPropertyClass() { FInstanceTypeHandle = typeof(TStringProperty).TypeHandle; }
            public static __TStringPropertyClass __ClassInstance = new __TStringPropertyClass();
        }
    }
    public partial class TClassProperty
    {
        /// <summary>The metaclass of TClassProperty.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TClassProperty).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }
    public partial class TEnumProperty
    {
        /// <summary>The metaclass of TEnumProperty.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TEnumProperty).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }
    public partial class TSetElementProperty
    {
        /// <summary>The metaclass of TSetElementProperty.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TSetElementProperty).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }
    public partial class TSetProperty
    {
        /// <summary>The metaclass of TSetProperty.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TSetProperty).TypeHandle; }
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
