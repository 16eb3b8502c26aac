// Stand-in for Borland's unit Borland.Vcl.Design.DesignIntf (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignIntf
{
    /// <summary>A property editor that paints its own name and value in the Object Inspector.</summary>
    public partial interface ICustomPropertyDrawing
    {
        void PropDrawName(global::Borland.Vcl.Graphics.TCanvas ACanvas, global::Borland.Vcl.Types.TRect ARect, bool ASelected);
        void PropDrawValue(global::Borland.Vcl.Graphics.TCanvas ACanvas, global::Borland.Vcl.Types.TRect ARect, bool ASelected);
    }
    /// <summary>A property editor that sizes and paints the entries of its value list.</summary>
    public partial interface ICustomPropertyListDrawing
    {
        void ListMeasureWidth(string Value, global::Borland.Vcl.Graphics.TCanvas ACanvas, ref int AWidth);
        void ListMeasureHeight(string Value, global::Borland.Vcl.Graphics.TCanvas ACanvas, ref int AHeight);
        void ListDrawValue(string Value, global::Borland.Vcl.Graphics.TCanvas ACanvas, global::Borland.Vcl.Types.TRect ARect, bool ASelected);
    }
    /// <summary>The designer a form has in the IDE: editors tell it of changes and ask it for names and components.</summary>
    public partial interface IDesigner60
    {
        void Modified();
        void SelectComponent(object Instance);
        global::System.ComponentModel.Component GetRoot();
        string UniqueName(string BaseName);
        /// <summary>The component of that name on the form (the form itself for its own name), or null.</summary>
        global::System.ComponentModel.Component GetComponent(string Name);
        /// <summary>Calls Proc with the name of each component on the form of the class TypeData names (a Type or TClass; any other value: every component).</summary>
        void GetComponentNames(object TypeData, global::Borland.Vcl.Classes.TGetStrProc Proc);
    }
    public partial interface IDesigner : IDesigner60 { }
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
        /// <summary>The component editor registrations, in order: (component class, editor class).</summary>
        public static global::System.Collections.Generic.KeyValuePair<global::Borland.Delphi.System.TClass, global::Borland.Delphi.System.TClass>[] GetComponentEditorRegistrations()
        {
            lock (FComponentEditors) return FComponentEditors.ToArray();
        }
        /// <summary>The property editor registrations, in order, each as "property type, component class (or *), property name (or *) -> editor class".</summary>
        public static string[] GetPropertyEditorRegistrations()
        {
            global::System.Collections.Generic.List<string> r = new global::System.Collections.Generic.List<string>();
            lock (FPropertyEditors)
                foreach (PropEditorEntry e in FPropertyEditors)
                    r.Add((e.PropertyType == null ? "*" : e.PropertyType.Name) + ", " + (e.ComponentClass == null ? "*" : e.ComponentClass.InstanceType.Name) + ", " + (e.PropertyName.Length == 0 ? "*" : e.PropertyName) + " -> " + (e.EditorClass == null ? "" : e.EditorClass.InstanceType.Name));
            return r.ToArray();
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
        /// <summary>
        /// The editor the Object Inspector would open for a property of Instance: the registered one (created
        /// through its class information), else the stand-in's editor of the property's kind; null where
        /// Instance has no public property of that name.
        /// </summary>
        public static global::Borland.Vcl.Design.DesignEditors.TPropertyEditor GetPropertyEditor(object Instance, string PropertyName, IDesigner Designer)
        {
            global::System.Reflection.PropertyInfo p = Instance.GetType().GetProperty(PropertyName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.IgnoreCase);
            return p == null ? null : GetPropertyEditor(Instance, p, Designer);
        }
        /// <summary>As above, for the property p of Instance (one of two of the same name, where a class hides its base's).</summary>
        public static global::Borland.Vcl.Design.DesignEditors.TPropertyEditor GetPropertyEditor(object Instance, global::System.Reflection.PropertyInfo p, IDesigner Designer)
        {
            // A read-only property gets no registered editor (those write the value): only its kind's.
            global::Borland.Delphi.System.TClass c = p.CanWrite ? FindPropertyEditorClass(p.PropertyType, Instance.GetType(), p.Name, p) : null;
            global::Borland.Vcl.Design.DesignEditors.TPropertyEditor ed;
            global::System.Type t = p.PropertyType;
            if (c != null) ed = (global::Borland.Vcl.Design.DesignEditors.TPropertyEditor)c.Create(Designer, 1);
            else if (t.IsEnum && t.IsDefined(typeof(global::System.FlagsAttribute), false)) ed = new global::Borland.Vcl.Design.DesignEditors.TSetProperty(Designer, 1);
            else if (t.IsEnum) ed = new global::Borland.Vcl.Design.DesignEditors.TEnumProperty(Designer, 1);
            else if (t == typeof(string)) ed = new global::Borland.Vcl.Design.DesignEditors.TStringProperty(Designer, 1);
            else if (t == typeof(int) || t == typeof(short) || t == typeof(byte) || t == typeof(ushort) || t == typeof(sbyte)) ed = new global::Borland.Vcl.Design.DesignEditors.TIntegerProperty(Designer, 1);
            else if (typeof(global::System.ComponentModel.Component).IsAssignableFrom(t)) ed = new global::Borland.Vcl.Design.DesignEditors.TComponentProperty(Designer, 1);
            else if (typeof(global::Borland.Vcl.Classes.TCollection).IsAssignableFrom(t) && Instance is global::System.ComponentModel.Component) ed = new global::Borland.Vcl.Design.ColnEdit.TCollectionProperty(Designer, 1);
            else if (t.IsClass) ed = new global::Borland.Vcl.Design.DesignEditors.TClassProperty(Designer, 1);
            else ed = new global::Borland.Vcl.Design.DesignEditors.TPropertyEditor(Designer, 1);
            ed.SetPropEntry(0, Instance, p);
            ed.Initialize();
            return ed;
        }
        /// <summary>The editor class for a property: the most specific registration (name, then component class) matching its type, or null.</summary>
        public static global::Borland.Delphi.System.TClass FindPropertyEditorClass(global::System.Type PropertyType, global::System.Type ComponentType, string PropertyName)
        {
            return FindPropertyEditorClass(PropertyType, ComponentType, PropertyName, null);
        }
        /// <summary>
        /// As above; a registration for an alias type (a string type the project marks with its alias attribute,
        /// e.g. TLMDAboutVar) matches the properties Prop whose getter carries that attribute.
        /// </summary>
        public static global::Borland.Delphi.System.TClass FindPropertyEditorClass(global::System.Type PropertyType, global::System.Type ComponentType, string PropertyName, global::System.Reflection.PropertyInfo Prop)
        {
            global::Borland.Delphi.System.TClass best = null; int bestScore = -1;
            lock (FPropertyEditors)
                foreach (PropEditorEntry e in FPropertyEditors)
                {
                    bool alias = e.PropertyType != null && typeof(global::System.Attribute).IsAssignableFrom(e.PropertyType);
                    if (alias && (Prop == null || !(Prop.IsDefined(e.PropertyType, true) || (Prop.GetGetMethod() != null && Prop.GetGetMethod().ReturnParameter.IsDefined(e.PropertyType, false))))) continue;
                    if (!alias && e.PropertyType != null && e.PropertyType != PropertyType && !e.PropertyType.IsAssignableFrom(PropertyType)) continue;
                    if (e.ComponentClass != null && (ComponentType == null || !e.ComponentClass.InstanceType.IsAssignableFrom(ComponentType))) continue;
                    if (e.PropertyName.Length > 0 && !string.Equals(e.PropertyName, PropertyName, global::System.StringComparison.OrdinalIgnoreCase)) continue;
                    int score = (e.PropertyType == PropertyType || alias ? 1 : 0) + (e.ComponentClass != null ? 2 : 0) + (e.PropertyName.Length > 0 ? 4 : 0);
                    if (score >= bestScore) { best = e.EditorClass; bestScore = score; }
                }
            return best;
        }
        // --- Property categories ----------------------------------------------------------------------------------
        public const string sActionCategoryName = "Action";
        public const string sInputCategoryName = "Input";
        public const string sLayoutCategoryName = "Layout";
        public const string sLinkageCategoryName = "Linkage";
        public const string sMiscellaneousCategoryName = "Miscellaneous";
        public const string sVisualCategoryName = "Visual";
        private struct CategoryEntry { public string Category; public global::System.Type ComponentType; public global::System.Type PropertyType; public object[] Filters; }
        private static readonly global::System.Collections.Generic.List<CategoryEntry> FCategories = new global::System.Collections.Generic.List<CategoryEntry>();
        private static void AddCategory(string CategoryName, global::System.Type ComponentType, global::System.Type PropertyType, object[] Filters)
        {
            CategoryEntry e; e.Category = CategoryName; e.ComponentType = ComponentType; e.PropertyType = PropertyType; e.Filters = Filters ?? new object[0];
            lock (FCategories) FCategories.Add(e);
        }
        /// <summary>Puts properties in a category. Each filter is a property name (with * and ? wildcards), a property type (Type) or a class (TClass: properties of that class or a descendant).</summary>
        public static void RegisterPropertiesInCategory(string CategoryName, params object[] Filters) { AddCategory(CategoryName, null, null, Filters); }
        /// <summary>Puts the properties of ComponentClass (and descendants) named by the filters in a category.</summary>
        public static void RegisterPropertiesInCategory(string CategoryName, global::Borland.Delphi.System.TClass ComponentClass, params string[] Filters) { AddCategory(CategoryName, ComponentClass == null ? null : ComponentClass.InstanceType, null, Filters); }
        /// <summary>Puts the properties of type PropertyType named by the filters (every one where there are none) in a category.</summary>
        public static void RegisterPropertiesInCategory(string CategoryName, global::System.Type PropertyType, params string[] Filters) { AddCategory(CategoryName, null, PropertyType, Filters); }
        private static bool NameMatches(string Mask, string Name)
        {
            string re = "^" + global::System.Text.RegularExpressions.Regex.Escape(Mask).Replace("\\*", ".*").Replace("\\?", ".") + "$";
            return global::System.Text.RegularExpressions.Regex.IsMatch(Name ?? "", re, global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
        /// <summary>The categories (in the order registered, each once) a property of a component class is in.</summary>
        public static string[] GetPropertyCategories(global::System.Type ComponentType, string PropertyName, global::System.Type PropertyType)
        {
            global::System.Collections.Generic.List<string> r = new global::System.Collections.Generic.List<string>();
            lock (FCategories)
                foreach (CategoryEntry e in FCategories)
                {
                    if (e.ComponentType != null && (ComponentType == null || !e.ComponentType.IsAssignableFrom(ComponentType))) continue;
                    if (e.PropertyType != null && (PropertyType == null || !e.PropertyType.IsAssignableFrom(PropertyType))) continue;
                    bool hit = e.Filters.Length == 0 && (e.ComponentType != null || e.PropertyType != null);
                    foreach (object f in e.Filters)
                    {
                        if (f is string) hit = NameMatches((string)f, PropertyName);
                        else if (f is global::Borland.Delphi.System.TClass) hit = PropertyType != null && ((global::Borland.Delphi.System.TClass)f).InstanceType.IsAssignableFrom(PropertyType);
                        else if (f is global::System.Type) hit = PropertyType != null && ((global::System.Type)f).IsAssignableFrom(PropertyType);
                        if (hit) break;
                    }
                    if (hit && !r.Contains(e.Category)) r.Add(e.Category);
                }
            return r.ToArray();
        }
        /// <summary>The categories registered so far, each once, in the order first registered.</summary>
        public static string[] GetCategoryNames()
        {
            global::System.Collections.Generic.List<string> r = new global::System.Collections.Generic.List<string>();
            lock (FCategories) foreach (CategoryEntry e in FCategories) if (!r.Contains(e.Category)) r.Add(e.Category);
            return r.ToArray();
        }
        public static void RegisterSelectionEditor(global::Borland.Delphi.System.TClass AClass, global::Borland.Delphi.System.TClass AEditor) { }
        public static void UnlistPublishedProperty(global::Borland.Delphi.System.TClass ComponentClass, string PropertyName) { }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
