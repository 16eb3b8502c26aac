// Stand-in for Borland's unit Borland.Vcl.Design.VCLEditors (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.VCLEditors
{
    public partial class TFontProperty : global::Borland.Vcl.Design.DesignEditors.TClassProperty
    {
        public TFontProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return base.GetAttributes() | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog; }
        /// <summary>The font dialog, opened on the font; the font chosen goes to the property.</summary>
        public override void Edit()
        {
            global::Borland.Vcl.Dialogs.TFontDialog d = new global::Borland.Vcl.Dialogs.TFontDialog(null);
            try
            {
                d.Font = (global::Borland.Vcl.Graphics.TFont)GetObjValue();
                d.Options |= global::Borland.Vcl.Dialogs.TFontDialogOptions.fdForceFontExist;
                if (d.Execute()) SetObjValue(d.Font);
            }
            finally { d.Free(); }
        }
        /// <summary>The editors of the font's published properties (Name, Size, Color, Style...).</summary>
        public override void GetProperties(global::Borland.Vcl.Design.DesignIntf.TGetPropProc Proc)
        {
            object font = GetObjValue();
            if (font == null) return;
            global::System.Collections.Generic.HashSet<string> seen = new global::System.Collections.Generic.HashSet<string>();
            foreach (global::System.Reflection.MemberInfo p in global::Borland.Vcl.TypInfo.Unit.GetPropList(font.GetType()))
                if (seen.Add(p.Name)) Proc(global::Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(font, (global::System.Reflection.PropertyInfo)p, Designer));
        }
    }
    public partial class TShortCutProperty : global::Borland.Vcl.Design.DesignEditors.TOrdinalProperty
    {
        public TShortCutProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        /// <summary>The shortcut's text, "(None)" for none.</summary>
        public override string GetValue() { int v = GetOrdValue(); return v == 0 ? "(None)" : global::Borland.Vcl.Menus.Unit.ShortCutToText(v); }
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
