// Stand-in for Borland's unit Borland.Vcl.Design.VCLEditors (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.VCLEditors
{
    public partial class TFontProperty : global::Borland.Vcl.Design.DesignEditors.TClassProperty
    {
        public TFontProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }
    public partial class TShortCutProperty : global::Borland.Vcl.Design.DesignEditors.TOrdinalProperty
    {
        public TShortCutProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TFontProperty
    {
        /// <summary>The metaclass of TFontProperty.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TFontProperty).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }
    public partial class TShortCutProperty
    {
        /// <summary>The metaclass of TShortCutProperty.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TShortCutProperty).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }

    public static partial class Unit
    {
        /// <summary>Paints a property's name in its cell of the Object Inspector.</summary>
        public static void DefaultPropertyDrawName(global::Borland.Vcl.Design.DesignEditors.TPropertyEditor Prop, global::Borland.Vcl.Graphics.TCanvas Canvas, global::Borland.Vcl.Types.TRect Rect)
        {
            Canvas.TextRect(Rect, Rect.Left + 2, Rect.Top + 1, Prop.GetName());
        }
        /// <summary>Paints a property's value in its cell of the Object Inspector.</summary>
        public static void DefaultPropertyDrawValue(global::Borland.Vcl.Design.DesignEditors.TPropertyEditor Prop, global::Borland.Vcl.Graphics.TCanvas Canvas, global::Borland.Vcl.Types.TRect Rect)
        {
            Canvas.TextRect(Rect, Rect.Left + 2, Rect.Top + 1, Prop.GetValue());
        }
        /// <summary>Paints one entry of a property's value list.</summary>
        public static void DefaultPropertyListDrawValue(string Value, global::Borland.Vcl.Graphics.TCanvas Canvas, global::Borland.Vcl.Types.TRect Rect, bool Selected)
        {
            Canvas.TextRect(Rect, Rect.Left + 1, Rect.Top + 1, Value);
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
