// Stand-in for Borland's unit Borland.Vcl.Design.DesignIntf (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignIntf
{
    public partial interface ICustomPropertyDrawing { }
    public partial interface ICustomPropertyListDrawing { }
    /// <summary>The designer a form has in the IDE: editors tell it of changes and ask it for names.</summary>
    public partial interface IDesigner
    {
        void Modified();
        void SelectComponent(object Instance);
        global::System.ComponentModel.Component GetRoot();
        string UniqueName(string BaseName);
    }
    public partial interface IDesigner60 { }
    /// <summary>One property of the selected components, as the Object Inspector sees it.</summary>
    public partial interface IProperty
    {
        string GetName();
        string GetValue();
        void SetValue(string Value);
        TPropertyAttributes GetAttributes();
        void Edit();
    }
    public delegate void TGetPropProc(IProperty Prop);
    /// <summary>The root of the property editors.</summary>
    public partial class TBasePropertyEditor
    {
        public TBasePropertyEditor() { }
    }
    [global::System.Flags] public enum TPropertyAttributes { paValueList = 0x1, paSubProperties = 0x2, paDialog = 0x4, paMultiSelect = 0x8, paAutoUpdate = 0x10, paSortList = 0x20, paReadOnly = 0x40, paRevertable = 0x80, paFullWidthName = 0x100, paVolatileSubProperties = 0x200, paVCL = 0x400, paNotNestable = 0x800, paDisplayReadOnly = 0x1000, paCustomDropDown = 0x2000, paValueEditable = 0x4000 }

    /// <summary>
    /// The IDE's registrations, kept so that a host (a design surface, a test) can find the editors:
    /// component editors by component class, property editors by property type, component class and name.
    /// </summary>
    public static partial class Unit
    {
        private struct PropEditorEntry { public global::System.Type PropertyType; public global::Borland.Delphi.System.TClass ComponentClass; public string PropertyName; public global::Borland.Delphi.System.TClass EditorClass; }
        private static readonly global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::Borland.Delphi.System.TClass, global::Borland.Delphi.System.TClass>> FComponentEditors =
            new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::Borland.Delphi.System.TClass, global::Borland.Delphi.System.TClass>>();
        private static readonly global::System.Collections.Generic.List<PropEditorEntry> FPropertyEditors = new global::System.Collections.Generic.List<PropEditorEntry>();
        public static void RegisterComponentEditor(global::Borland.Delphi.System.TClass ComponentClass, global::Borland.Delphi.System.TClass ComponentEditor)
        {
            lock (FComponentEditors) FComponentEditors.Add(new global::System.Collections.Generic.KeyValuePair<global::Borland.Delphi.System.TClass, global::Borland.Delphi.System.TClass>(ComponentClass, ComponentEditor));
        }
        public static void RegisterPropertyEditor(global::System.Type PropertyType, global::Borland.Delphi.System.TClass ComponentClass, string PropertyName, global::Borland.Delphi.System.TClass EditorClass)
        {
            PropEditorEntry e; e.PropertyType = PropertyType; e.ComponentClass = ComponentClass; e.PropertyName = PropertyName ?? ""; e.EditorClass = EditorClass;
            lock (FPropertyEditors) FPropertyEditors.Add(e);
        }
        /// <summary>The editor class registered for the nearest class of Component (the last registration wins), or null.</summary>
        public static global::Borland.Delphi.System.TClass FindComponentEditorClass(global::System.Type ComponentType)
        {
            lock (FComponentEditors)
                for (global::System.Type t = ComponentType; t != null; t = t.BaseType)
                    for (int i = FComponentEditors.Count - 1; i >= 0; i--)
                        if (FComponentEditors[i].Key != null && FComponentEditors[i].Key.InstanceType == t) return FComponentEditors[i].Value;
            return null;
        }
        /// <summary>A component editor for Component: the registered one, else TDefaultEditor.</summary>
        public static global::Borland.Vcl.Design.DesignEditors.TComponentEditor GetComponentEditor(global::System.ComponentModel.Component Component, IDesigner Designer)
        {
            global::Borland.Delphi.System.TClass c = FindComponentEditorClass(Component.GetType());
            if (c == null) return new global::Borland.Vcl.Design.DesignEditors.TDefaultEditor(Component, Designer);
            return (global::Borland.Vcl.Design.DesignEditors.TComponentEditor)c.Create(Component, Designer);
        }
        /// <summary>The editor class for a property: the most specific registration (name, then component class) matching its type, or null.</summary>
        public static global::Borland.Delphi.System.TClass FindPropertyEditorClass(global::System.Type PropertyType, global::System.Type ComponentType, string PropertyName)
        {
            global::Borland.Delphi.System.TClass best = null; int bestScore = -1;
            lock (FPropertyEditors)
                foreach (PropEditorEntry e in FPropertyEditors)
                {
                    if (e.PropertyType != null && e.PropertyType != PropertyType && !e.PropertyType.IsAssignableFrom(PropertyType)) continue;
                    if (e.ComponentClass != null && (ComponentType == null || !e.ComponentClass.InstanceType.IsAssignableFrom(ComponentType))) continue;
                    if (e.PropertyName.Length > 0 && !string.Equals(e.PropertyName, PropertyName, global::System.StringComparison.OrdinalIgnoreCase)) continue;
                    int score = (e.PropertyType == PropertyType ? 1 : 0) + (e.ComponentClass != null ? 2 : 0) + (e.PropertyName.Length > 0 ? 4 : 0);
                    if (score >= bestScore) { best = e.EditorClass; bestScore = score; }
                }
            return best;
        }
        public static void RegisterPropertiesInCategory(object Category, params object[] Filters) { }
        public static void RegisterSelectionEditor(global::Borland.Delphi.System.TClass AClass, global::Borland.Delphi.System.TClass AEditor) { }
        public static void UnlistPublishedProperty(global::Borland.Delphi.System.TClass ComponentClass, string PropertyName) { }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
