// Stand-in for Borland's unit Borland.Vcl.Design.DesignEditors (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignEditors
{
    /// <summary>Delphi's TComponentEditor: the verbs of a component's context menu in the designer, and its double-click.</summary>
    public partial class TComponentEditor
    {
        private readonly global::System.ComponentModel.Component FComponent;
        private readonly global::Borland.Vcl.Design.DesignIntf.IDesigner FDesigner;
        public TComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) { FComponent = AComponent; FDesigner = ADesigner; }
        public global::System.ComponentModel.Component Component { get { return FComponent; } }
        public global::Borland.Vcl.Design.DesignIntf.IDesigner Designer { get { return FDesigner; } }
        public global::Borland.Vcl.Design.DesignIntf.IDesigner GetDesigner() { return FDesigner; }
        public global::System.ComponentModel.Component GetComponent() { return FComponent; }
        /// <summary>The double-click: runs the first verb where there is one.</summary>
        public virtual void Edit() { if (GetVerbCount() > 0) ExecuteVerb(0); }
        public virtual void ExecuteVerb(int Index) { }
        public virtual string GetVerb(int Index) { return ""; }
        public virtual int GetVerbCount() { return 0; }
        public virtual void Copy() { }
        public virtual bool IsInInlined() { return false; }
    }

    /// <summary>Delphi's TDefaultEditor: Edit goes to the OnChange/OnCreate/OnClick-like event editor (EditProperty).</summary>
    public partial class TDefaultEditor : TComponentEditor
    {
        public TDefaultEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner) : base(AComponent, ADesigner) { }
        /// <summary>
        /// Empty in this stub, so Edit changes nothing. In Delphi the default picks the OnCreate,
        /// OnChange or OnClick event, and Edit then opens that event's handler.
        /// </summary>
        protected internal virtual void EditProperty(global::Borland.Vcl.Design.DesignIntf.IProperty Prop, ref bool Continue) { }
        /// <summary>The double-click: hands each published property's editor to EditProperty until it clears Continue.</summary>
        public override void Edit()
        {
            bool Continue = true;
            global::System.Collections.Generic.HashSet<string> seen = new global::System.Collections.Generic.HashSet<string>();
            foreach (global::System.Reflection.MemberInfo p in global::Borland.Vcl.TypInfo.Unit.GetPropList(Component.GetType()))
            {
                // A class that hides its base's property lists both, its own first.
                if (!seen.Add(p.Name)) continue;
                EditProperty(global::Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(Component, (global::System.Reflection.PropertyInfo)p, Designer), ref Continue);
                if (!Continue) break;
            }
        }
    }

    /// <summary>
    /// Delphi's TPropertyEditor: one property of the selected components. The host sets the entries
    /// (SetPropEntry); the value is read and written through reflection on the first (or every) instance.
    /// </summary>
    public partial class TPropertyEditor : global::Borland.Vcl.Design.DesignIntf.TBasePropertyEditor, global::Borland.Vcl.Design.DesignIntf.IProperty
    {
        private readonly global::Borland.Vcl.Design.DesignIntf.IDesigner FDesigner;
        private readonly object[] FInstances;
        private readonly global::System.Reflection.PropertyInfo[] FProps;
        public TPropertyEditor(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount)
        {
            FDesigner = ADesigner;
            FInstances = new object[APropCount];
            FProps = new global::System.Reflection.PropertyInfo[APropCount];
        }
        public global::Borland.Vcl.Design.DesignIntf.IDesigner Designer { get { return FDesigner; } }
        public int PropCount { get { return FInstances.Length; } }
        /// <summary>An editor of the same instances and property as Parent (a sub-property editor).</summary>
        protected TPropertyEditor(TPropertyEditor Parent) : this(Parent.FDesigner, Parent.PropCount)
        {
            global::System.Array.Copy(Parent.FInstances, FInstances, FInstances.Length);
            global::System.Array.Copy(Parent.FProps, FProps, FProps.Length);
        }
        public void SetPropEntry(int Index, object AInstance, global::System.Reflection.PropertyInfo APropInfo) { FInstances[Index] = AInstance; FProps[Index] = APropInfo; }
        public object GetComponent(int Index) { return FInstances[Index]; }
        public global::System.Reflection.PropertyInfo GetPropInfo() { return FProps.Length > 0 ? FProps[0] : null; }
        public global::System.Type GetPropType() { global::System.Reflection.PropertyInfo p = GetPropInfo(); return p == null ? null : p.PropertyType; }
        public virtual global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paRevertable; }
        public virtual string GetName() { global::System.Reflection.PropertyInfo p = GetPropInfo(); return p == null ? "" : p.Name; }
        public virtual string GetValue() { return "(unknown)"; }
        public virtual void SetValue(string Value) { }
        public virtual void GetValues(global::Borland.Vcl.Classes.TGetStrProc Proc) { }
        public virtual void GetProperties(global::Borland.Vcl.Design.DesignIntf.TGetPropProc Proc) { }
        /// <summary>
        /// Empty in this stub. In Delphi a double-click on a property with paValueList moves it to
        /// the next value in its list.
        /// </summary>
        public virtual void Edit() { }
        public virtual void Activate() { }
        protected internal virtual void Initialize() { }
        public virtual bool AllEqual() { return FInstances.Length == 1; }
        public virtual int GetEditLimit() { return 255; }
        public virtual bool GetIsDefault() { return false; }
        public string Value { get { return GetValue(); } set { SetValue(value); } }
        /// <summary>Tells the designer the form changed.</summary>
        public void Modified() { if (FDesigner != null) FDesigner.Modified(); }
        protected object GetRaw(int Index) { return FProps[Index] == null ? null : FProps[Index].GetValue(FInstances[Index], null); }
        protected void SetRaw(object Value)
        {
            for (int i = 0; i < FInstances.Length; i++)
                if (FProps[i] != null) FProps[i].SetValue(FInstances[i], Value is global::System.IConvertible && !FProps[i].PropertyType.IsInstanceOfType(Value) && !FProps[i].PropertyType.IsEnum ? global::System.Convert.ChangeType(Value, FProps[i].PropertyType) : Value, null);
            Modified();
        }
        public int GetOrdValue() { return GetOrdValueAt(0); }
        public int GetOrdValueAt(int Index) { object v = GetRaw(Index); return v == null ? 0 : v is global::Borland.Vcl.Classes.TShortCut ? (int)(global::Borland.Vcl.Classes.TShortCut)v : global::System.Convert.ToInt32(v); }
        public void SetOrdValue(int Value)
        {
            global::System.Type t = GetPropType();
            SetRaw(t != null && t.IsEnum ? global::System.Enum.ToObject(t, Value) : t == typeof(global::Borland.Vcl.Classes.TShortCut) ? (global::Borland.Vcl.Classes.TShortCut)Value : (object)Value);
        }
        public string GetStrValue() { return GetStrValueAt(0); }
        public string GetStrValueAt(int Index) { object v = GetRaw(Index); return v == null ? "" : v.ToString(); }
        public void SetStrValue(string Value) { SetRaw(Value); }
        public double GetFloatValue() { object v = GetRaw(0); return v == null ? 0 : global::System.Convert.ToDouble(v); }
        public void SetFloatValue(double Value) { SetRaw(Value); }
        public object GetVarValue() { return GetRaw(0); }
        public void SetVarValue(object Value) { SetRaw(Value); }
        public object GetObjValue() { return GetRaw(0); }
        public void SetObjValue(object Value) { SetRaw(Value); }
    }

    public partial class TOrdinalProperty : TPropertyEditor
    {
        public TOrdinalProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override bool AllEqual() { int v = GetOrdValue(); for (int i = 1; i < PropCount; i++) if (GetOrdValueAt(i) != v) return false; return true; }
    }
    /// <summary>An integer property: shown and typed in decimal.</summary>
    public partial class TIntegerProperty : TOrdinalProperty
    {
        public TIntegerProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override string GetValue() { return GetOrdValue().ToString(); }
        /// <summary>
        /// There is no range check here, where Delphi's TIntegerProperty rejects a number outside
        /// the range of the property's type.
        /// </summary>
        public override void SetValue(string Value) { SetOrdValue(global::Borland.Vcl.SysUtils.Unit.StrToInt(Value)); }
    }
    /// <summary>An enumerated property: its value's name, the names as the value list.</summary>
    public partial class TEnumProperty : TOrdinalProperty
    {
        public TEnumProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return base.GetAttributes() | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paValueList | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSortList; }
        public override string GetValue() { object v = GetRaw(0); return v == null ? "" : v.ToString(); }
        /// <summary>The names in ordinal order; Boolean is the enumeration False, True.</summary>
        public override void GetValues(global::Borland.Vcl.Classes.TGetStrProc Proc)
        {
            global::System.Type t = GetPropType();
            if (t == typeof(bool)) foreach (string n in global::Borland.Vcl.TypInfo.Unit.BooleanIdents) Proc(n);
            else if (t != null && t.IsEnum) foreach (string n in global::System.Enum.GetNames(t)) Proc(n);
        }
        /// <summary>
        /// A name that is not a member throws EConvertError in this stub, where Delphi raises
        /// EPropertyError.
        /// </summary>
        public override void SetValue(string Value)
        {
            global::System.Type t = GetPropType();
            if (t == typeof(bool))
            {
                int v = global::Borland.Vcl.TypInfo.Unit.GetEnumValue(t, Value);
                if (v < 0) throw new global::Borland.Delphi.System.EConvertError("Invalid property value");
                SetRaw(v == 1);
                return;
            }
            try { SetRaw(global::System.Enum.Parse(t, Value, true)); }
            catch (global::System.ArgumentException) { throw new global::Borland.Delphi.System.EConvertError("Invalid property value"); }
        }
    }
    public partial class TSetProperty : TOrdinalProperty
    {
        public TSetProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paReadOnly | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paRevertable; }
        /// <summary>
        /// Delphi writes the elements as [a,b]. This stub uses the enum's own text, which gives [a,
        /// b] for a flags value.
        /// </summary>
        public override string GetValue() { object v = GetRaw(0); return "[" + (v == null || global::System.Convert.ToInt64(v) == 0 ? "" : v.ToString()) + "]"; }
        /// <summary>One TSetElementProperty for each bit the set type declares.</summary>
        public override void GetProperties(global::Borland.Vcl.Design.DesignIntf.TGetPropProc Proc)
        {
            global::System.Type t = GetPropType();
            if (t == null || !t.IsEnum) return;
            int bits = global::System.Runtime.InteropServices.Marshal.SizeOf(global::System.Enum.GetUnderlyingType(t)) * 8;
            for (int b = 0; b < bits && b < 32; b++)
                if (global::System.Enum.IsDefined(t, global::System.Enum.ToObject(t, 1L << b))) Proc(new TSetElementProperty(this, b, b));
        }
    }
    /// <summary>One element of a set property ([Flags] enum): True where the set holds its bit.</summary>
    public partial class TSetElementProperty : TPropertyEditor
    {
        private readonly int FElement;
        private readonly int FBit;
        public TSetElementProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        /// <summary>The editor of element AElement of the set Parent edits, held in bit ABit of its value.</summary>
        protected internal TSetElementProperty(TPropertyEditor Parent, int AElement, int ABit) : base(Parent) { FElement = AElement; FBit = ABit; }
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paValueList | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSortList; }
        /// <summary>The element's name: the set type's member of that bit.</summary>
        public override string GetName()
        {
            global::System.Type t = GetPropType();
            string n = t != null && t.IsEnum ? global::System.Enum.GetName(t, global::System.Enum.ToObject(t, 1L << FElement)) : null;
            return n ?? FElement.ToString();
        }
        public override string GetValue() { return (GetOrdValue() & (1 << FBit)) != 0 ? "True" : "False"; }
        public override void GetValues(global::Borland.Vcl.Classes.TGetStrProc Proc) { Proc("False"); Proc("True"); }
        public override void SetValue(string Value)
        {
            int v = GetOrdValue();
            if (string.Equals(Value, "True", global::System.StringComparison.OrdinalIgnoreCase)) v |= 1 << FBit;
            else if (string.Equals(Value, "False", global::System.StringComparison.OrdinalIgnoreCase)) v &= ~(1 << FBit);
            else throw new global::Borland.Delphi.System.EConvertError("Invalid property value");
            SetOrdValue(v);
        }
    }
    /// <summary>A string property: its text, at most GetEditLimit characters.</summary>
    public partial class TStringProperty : TPropertyEditor
    {
        public TStringProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override string GetValue() { return GetStrValue(); }
        public override void SetValue(string Value) { SetStrValue(Value); }
        public override bool AllEqual() { string v = GetStrValue(); for (int i = 1; i < PropCount; i++) if (GetStrValueAt(i) != v) return false; return true; }
    }
    /// <summary>An object property: "(ClassName)", edited through its sub-properties.</summary>
    public partial class TClassProperty : TPropertyEditor
    {
        public TClassProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSubProperties | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paReadOnly; }
        public override string GetValue() { global::System.Type t = GetPropType(); return "(" + (t == null ? "" : t.Name) + ")"; }
    }
    /// <summary>A component reference: the component's name, the owner's components of that class as the value list.</summary>
    public partial class TComponentProperty : TPropertyEditor
    {
        public TComponentProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paMultiSelect | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paValueList | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paSortList | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paRevertable; }
        public override string GetValue()
        {
            global::System.ComponentModel.Component c = GetRaw(0) as global::System.ComponentModel.Component;
            return c == null ? "" : global::Borland.Vcl.Classes.TComponentHelper.get_Name(c);
        }
        public override void GetValues(global::Borland.Vcl.Classes.TGetStrProc Proc)
        {
            global::System.ComponentModel.Component root = Designer == null ? null : Designer.GetRoot();
            global::System.Type t = GetPropType();
            if (root == null) return;
            for (int i = 0; i < global::Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(root); i++)
            {
                global::System.ComponentModel.Component c = global::Borland.Vcl.Classes.TComponentHelper.get_Components(root, i);
                if (t == null || t.IsInstanceOfType(c)) Proc(global::Borland.Vcl.Classes.TComponentHelper.get_Name(c));
            }
        }
        public override void SetValue(string Value)
        {
            global::System.ComponentModel.Component root = Designer == null ? null : Designer.GetRoot();
            global::System.ComponentModel.Component c = string.IsNullOrEmpty(Value) || root == null ? null : global::Borland.Vcl.Classes.TComponentHelper.FindComponent(root, Value);
            // An unknown name throws EConvertError in this stub, where Delphi raises
            // EPropertyError.
            if (!string.IsNullOrEmpty(Value) && c == null) throw new global::Borland.Delphi.System.EConvertError("Invalid property value");
            SetRaw(c);
        }
    }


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
