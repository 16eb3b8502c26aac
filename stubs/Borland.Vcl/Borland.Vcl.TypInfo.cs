// Stand-in for Borland's unit Borland.Vcl.TypInfo (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.TypInfo
{
    /// <summary>A property's run-time information (TPropInfo is a MemberInfo, a PropertyInfo for properties).</summary>
    public static partial class TPropInfoHelper
    {
        public static global::System.Type PropType(global::System.Reflection.MemberInfo Self)
        {
            global::System.Reflection.PropertyInfo p = Self as global::System.Reflection.PropertyInfo;
            if (p != null) return p.PropertyType;
            global::System.Reflection.FieldInfo f = Self as global::System.Reflection.FieldInfo;
            return f != null ? f.FieldType : null;
        }
        public static string Name(global::System.Reflection.MemberInfo Self) { return Self.Name; }
        public static global::System.Type TypeInfo(global::System.Reflection.MemberInfo Self) { return PropType(Self); }
    }

    /// <summary>What GetTypeData tells of a type: its class, property count, ordinal range.</summary>
    public partial class TTypeData
    {
        internal global::Borland.Delphi.System.TClass FClassType;
        public global::System.Type ParentInfo;
        internal int FPropCount;
        internal int FMinValue;
        internal int FMaxValue;
        internal global::System.Type FCompType;
        /// <summary>
        /// UnitName is never assigned, so it stays empty for every type, unlike Delphi's RTTI,
        /// where a class's type data names the unit that declares it.
        /// </summary>
        public string UnitName = "";
        public global::Borland.Delphi.System.TClass ClassType() { return FClassType; }
        public int PropCount() { return FPropCount; }
        /// <summary>The lowest and highest ordinal of an enumeration (or of bool).</summary>
        public int MinValue() { return FMinValue; }
        public int MaxValue() { return FMaxValue; }
        /// <summary>A set type's element type: the enumeration its TSetElementType attribute names, else the enumeration
        /// of the set's name less its final "s" beside it (TFontStyles: TFontStyle), else an enumeration of the set's
        /// bits (each bit's name, its index the ordinal).</summary>
        public global::System.Type CompType() { return FCompType; }
    }

    /// <summary>A type's kind as Delphi's RTTI names it.</summary>
    public static partial class TTypeInfoHelper
    {
        public static TTypeKind Kind(global::System.Type Self)
        {
            if (Self == null) return TTypeKind.tkUnknown;
            if (Self.IsEnum) return Self.IsDefined(typeof(global::System.FlagsAttribute), false) ? TTypeKind.tkSet : TTypeKind.tkEnumeration;
            if (Self == typeof(bool)) return TTypeKind.tkEnumeration;
            if (Self == typeof(char)) return TTypeKind.tkWChar;
            if (Self == typeof(string)) return TTypeKind.tkWString;
            if (Self == typeof(long) || Self == typeof(ulong)) return TTypeKind.tkInt64;
            if (Self == typeof(int) || Self == typeof(short) || Self == typeof(sbyte) || Self == typeof(byte) || Self == typeof(ushort) || Self == typeof(uint)) return TTypeKind.tkInteger;
            if (Self == typeof(double) || Self == typeof(float) || Self == typeof(decimal) || Self == typeof(global::Borland.Delphi.System.TDateTime) || Self == typeof(global::Borland.Delphi.System.Currency)) return TTypeKind.tkFloat;
            if (typeof(global::System.Delegate).IsAssignableFrom(Self)) return TTypeKind.tkMethod;
            if (Self.IsInterface) return TTypeKind.tkInterface;
            if (Self.IsArray) return TTypeKind.tkDynArray;
            if (Self == typeof(object)) return TTypeKind.tkVariant;
            if (Self.IsValueType) return TTypeKind.tkRecord;
            return TTypeKind.tkClass;
        }
        public static TTypeKind TypeKind(global::System.Type Self) { return Kind(Self); }
        public static string Name(global::System.Type Self) { return Self.Name; }
    }
    public enum TTypeKind { tkUnknown, tkInteger, tkChar, tkEnumeration, tkFloat, tkString, tkSet, tkClass, tkMethod, tkWChar, tkLString, tkWString, tkVariant, tkArray, tkRecord, tkInterface, tkInt64, tkDynArray }
    [global::System.Flags] public enum TTypeKinds { tkUnknown = 0x1, tkInteger = 0x2, tkChar = 0x4, tkEnumeration = 0x8, tkFloat = 0x10, tkString = 0x20, tkSet = 0x40, tkClass = 0x80, tkMethod = 0x100, tkWChar = 0x200, tkLString = 0x400, tkWString = 0x800, tkVariant = 0x1000, tkArray = 0x2000, tkRecord = 0x4000, tkInterface = 0x8000, tkInt64 = 0x10000, tkDynArray = 0x20000 }

    /// <summary>Delphi's RTTI over .NET reflection: published properties are the public instance properties not marked
    /// [Browsable(false)] (how Delphi for .NET marks a public property that is not published), indexed ones left out.</summary>
    public static partial class Unit
    {
        /// <summary>The names of False and True.</summary>
        public static readonly string[] BooleanIdents = { "False", "True" };
        private const global::System.Reflection.BindingFlags Props = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public;
        /// <summary>The name of Value in the enumeration ("" where it has none).</summary>
        public static string GetEnumName(global::System.Type TypeInfo, int Value)
        {
            if (TypeInfo == typeof(bool)) return Value != 0 ? "True" : "False";
            string n = global::System.Enum.GetName(TypeInfo, global::System.Enum.ToObject(TypeInfo, Value));
            return n ?? "";
        }
        /// <summary>The ordinal of Name in the enumeration (case ignored), -1 where it is not one of its names.</summary>
        public static int GetEnumValue(global::System.Type TypeInfo, string Name)
        {
            if (TypeInfo == typeof(bool)) return string.Equals(Name, "True", global::System.StringComparison.OrdinalIgnoreCase) ? 1 : string.Equals(Name, "False", global::System.StringComparison.OrdinalIgnoreCase) ? 0 : -1;
            foreach (string n in global::System.Enum.GetNames(TypeInfo))
                if (string.Equals(n, Name, global::System.StringComparison.OrdinalIgnoreCase)) return global::System.Convert.ToInt32(global::System.Enum.Parse(TypeInfo, n));
            return -1;
        }
        private static global::System.Type SetElementType(global::System.Type SetType)
        {
            if (SetType == null || !SetType.IsEnum || !SetType.IsDefined(typeof(global::System.FlagsAttribute), false)) return null;
            foreach (global::Borland.Delphi.System.TSetElementTypeAttribute a in SetType.GetCustomAttributes(typeof(global::Borland.Delphi.System.TSetElementTypeAttribute), false))
                if (a.Args != null && a.Args.Length > 0 && a.Args[0] is global::System.Type) return (global::System.Type)a.Args[0];
            if (SetType.Name.EndsWith("s"))
            {
                global::System.Type e = SetType.Assembly.GetType(SetType.FullName.Substring(0, SetType.FullName.Length - 1));
                if (e != null && e.IsEnum) return e;
            }
            // Else an enumeration made for the set: each bit's name, the bit's index its ordinal.
            lock (FElementTypes)
            {
                global::System.Type e;
                if (FElementTypes.TryGetValue(SetType, out e)) return e;
                if (FElementModule == null)
                    FElementModule = global::System.AppDomain.CurrentDomain.DefineDynamicAssembly(new global::System.Reflection.AssemblyName("SetElementTypes"), global::System.Reflection.Emit.AssemblyBuilderAccess.Run).DefineDynamicModule("SetElementTypes");
                global::System.Reflection.Emit.EnumBuilder b = FElementModule.DefineEnum(SetType.FullName + "Element", global::System.Reflection.TypeAttributes.Public, typeof(int));
                for (int bit = 0; bit < global::System.Runtime.InteropServices.Marshal.SizeOf(global::System.Enum.GetUnderlyingType(SetType)) * 8 && bit < 32; bit++)
                {
                    string n = global::System.Enum.GetName(SetType, global::System.Enum.ToObject(SetType, 1L << bit));
                    if (n != null) b.DefineLiteral(n, bit);
                }
                return FElementTypes[SetType] = b.CreateType();
            }
        }
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Type> FElementTypes = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Type>();
        private static global::System.Reflection.Emit.ModuleBuilder FElementModule;
        public static TTypeData GetTypeData(global::System.Type TypeInfo)
        {
            TTypeData d = new TTypeData();
            d.FClassType = global::Borland.Delphi.System.TClass.Of(TypeInfo);
            d.ParentInfo = TypeInfo.BaseType;
            d.FPropCount = GetPropInfos(TypeInfo).Length;
            d.FCompType = SetElementType(TypeInfo);
            // Only enumerations and bool get a range here; integer and char types keep MinValue
            // and MaxValue at 0, unlike Delphi, whose type data gives every ordinal type its range
            // (Byte: 0..255).
            if (TypeInfo.IsEnum)
            {
                int min = int.MaxValue, max = int.MinValue;
                foreach (object v in global::System.Enum.GetValues(TypeInfo)) { int i = global::System.Convert.ToInt32(v); if (i < min) min = i; if (i > max) max = i; }
                if (min <= max) { d.FMinValue = min; d.FMaxValue = max; }
            }
            else if (TypeInfo == typeof(bool)) { d.FMinValue = 0; d.FMaxValue = 1; }
            return d;
        }
        public static global::System.Reflection.MemberInfo GetPropInfo(global::System.Type TypeInfo, string PropName) { return TypeInfo == null ? null : TypeInfo.GetProperty(PropName, Props | global::System.Reflection.BindingFlags.IgnoreCase); }
        public static global::System.Reflection.MemberInfo GetPropInfo(object Instance, string PropName) { return Instance == null ? null : GetPropInfo(Instance.GetType(), PropName); }
        /// <summary>The property, where its kind is one of AKinds.</summary>
        public static global::System.Reflection.MemberInfo GetPropInfo(object Instance, string PropName, TTypeKinds AKinds)
        {
            global::System.Reflection.MemberInfo m = GetPropInfo(Instance, PropName);
            if (m == null || AKinds == 0) return m;
            TTypeKinds k = (TTypeKinds)(1 << (int)TTypeInfoHelper.Kind(TPropInfoHelper.PropType(m)));
            return (AKinds & k) != 0 ? m : null;
        }
        public static global::System.Reflection.MemberInfo[] GetPropInfos(global::System.Type TypeInfo)
        {
            return global::System.Array.FindAll(TypeInfo.GetProperties(Props), p => p.GetIndexParameters().Length == 0 && global::System.Array.TrueForAll(p.GetCustomAttributes(typeof(global::System.ComponentModel.BrowsableAttribute), true), a => ((global::System.ComponentModel.BrowsableAttribute)a).Browsable));
        }
        public static global::System.Reflection.MemberInfo[] GetPropList(global::System.Type TypeInfo) { return GetPropInfos(TypeInfo); }
        /// <summary>The published properties whose kind is in TypeKinds, sorted by name where SortList is set.</summary>
        public static global::System.Reflection.MemberInfo[] GetPropList(global::System.Type TypeInfo, TTypeKinds TypeKinds, bool SortList)
        {
            global::System.Collections.Generic.List<global::System.Reflection.MemberInfo> r = new global::System.Collections.Generic.List<global::System.Reflection.MemberInfo>();
            foreach (global::System.Reflection.MemberInfo m in GetPropInfos(TypeInfo))
                if ((TypeKinds & (TTypeKinds)(1 << (int)TTypeInfoHelper.Kind(TPropInfoHelper.PropType(m)))) != 0) r.Add(m);
            if (SortList) r.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
            return r.ToArray();
        }
        public static bool CanWrite(global::System.Reflection.MemberInfo PropInfo) { global::System.Reflection.PropertyInfo p = PropInfo as global::System.Reflection.PropertyInfo; return p != null && p.CanWrite; }
        /// <summary>Whether the property is stored: its stored_Name() method says so where the class has one.</summary>
        public static bool IsStoredProp(object Instance, global::System.Reflection.MemberInfo PropInfo)
        {
            global::System.Reflection.MethodInfo m = Instance.GetType().GetMethod("stored_" + PropInfo.Name, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null);
            return m == null || m.ReturnType != typeof(bool) || (bool)m.Invoke(Instance, null);
        }
        /// <summary>The property's declared default (DefaultValueAttribute), or int.MinValue (Delphi's "no default").</summary>
        public static int GetOrdPropDefault(global::System.Reflection.MemberInfo PropInfo)
        {
            object[] a = PropInfo.GetCustomAttributes(typeof(global::System.ComponentModel.DefaultValueAttribute), true);
            if (a.Length == 0) return int.MinValue;
            object v = ((global::System.ComponentModel.DefaultValueAttribute)a[0]).Value;
            return v == null ? int.MinValue : v is bool ? ((bool)v ? 1 : 0) : global::System.Convert.ToInt32(v);
        }
        private static global::System.Reflection.PropertyInfo P(object Instance, global::System.Reflection.MemberInfo PropInfo) { return (PropInfo as global::System.Reflection.PropertyInfo) ?? (global::System.Reflection.PropertyInfo)GetPropInfo(Instance, PropInfo.Name); }
        private static global::System.Reflection.PropertyInfo P(object Instance, string PropName)
        {
            global::System.Reflection.PropertyInfo p = (global::System.Reflection.PropertyInfo)GetPropInfo(Instance, PropName);
            if (p == null) throw new global::Borland.Vcl.Classes.EPropertyError(string.Format("Property {0} does not exist", PropName));
            return p;
        }
        public static object GetPropValue(object Instance, string PropName) { return P(Instance, PropName).GetValue(Instance, null); }
        public static void SetPropValue(object Instance, string PropName, object Value)
        {
            global::System.Reflection.PropertyInfo p = P(Instance, PropName);
            object v = Value;
            if (p.PropertyType.IsEnum) v = Value is string ? global::System.Enum.Parse(p.PropertyType, (string)Value, true) : global::System.Enum.ToObject(p.PropertyType, Value);
            else if (Value != null && !p.PropertyType.IsInstanceOfType(Value) && Value is global::System.IConvertible) v = global::System.Convert.ChangeType(Value, p.PropertyType);
            p.SetValue(Instance, v, null);
        }
        public static string GetStrProp(object Instance, global::System.Reflection.MemberInfo PropInfo) { object v = P(Instance, PropInfo).GetValue(Instance, null); return v == null ? "" : v.ToString(); }
        public static string GetStrProp(object Instance, string PropName) { object v = P(Instance, PropName).GetValue(Instance, null); return v == null ? "" : v.ToString(); }
        public static void SetStrProp(object Instance, global::System.Reflection.MemberInfo PropInfo, string Value) { P(Instance, PropInfo).SetValue(Instance, Value, null); }
        public static void SetStrProp(object Instance, string PropName, string Value) { P(Instance, PropName).SetValue(Instance, Value, null); }
        private static int Ord(object v) { return v == null ? 0 : v is bool ? ((bool)v ? 1 : 0) : v is char ? (char)v : global::System.Convert.ToInt32(v); }
        public static int GetOrdProp(object Instance, global::System.Reflection.MemberInfo PropInfo) { return Ord(P(Instance, PropInfo).GetValue(Instance, null)); }
        public static int GetOrdProp(object Instance, string PropName) { return Ord(P(Instance, PropName).GetValue(Instance, null)); }
        private static object FromOrd(global::System.Type t, int Value)
        {
            if (t.IsEnum) return global::System.Enum.ToObject(t, Value);
            if (t == typeof(bool)) return Value != 0;
            if (t == typeof(char)) return (char)Value;
            return global::System.Convert.ChangeType(Value, t);
        }
        public static void SetOrdProp(object Instance, global::System.Reflection.MemberInfo PropInfo, int Value) { global::System.Reflection.PropertyInfo p = P(Instance, PropInfo); p.SetValue(Instance, FromOrd(p.PropertyType, Value), null); }
        public static void SetOrdProp(object Instance, string PropName, int Value) { global::System.Reflection.PropertyInfo p = P(Instance, PropName); p.SetValue(Instance, FromOrd(p.PropertyType, Value), null); }
        public static double GetFloatProp(object Instance, global::System.Reflection.MemberInfo PropInfo) { object v = P(Instance, PropInfo).GetValue(Instance, null); return v is global::Borland.Delphi.System.TDateTime ? ((global::Borland.Delphi.System.TDateTime)v).Value : global::System.Convert.ToDouble(v); }
        public static double GetFloatProp(object Instance, string PropName) { return GetFloatProp(Instance, P(Instance, PropName)); }
        public static void SetFloatProp(object Instance, global::System.Reflection.MemberInfo PropInfo, double Value)
        {
            global::System.Reflection.PropertyInfo p = P(Instance, PropInfo);
            p.SetValue(Instance, p.PropertyType == typeof(global::Borland.Delphi.System.TDateTime) ? (object)new global::Borland.Delphi.System.TDateTime(Value) : global::System.Convert.ChangeType(Value, p.PropertyType), null);
        }
        public static void SetFloatProp(object Instance, string PropName, double Value) { SetFloatProp(Instance, P(Instance, PropName), Value); }
        /// <summary>The object a class property holds, where it is a MinClass (any where MinClass is null).</summary>
        public static object GetObjectProp(object Instance, global::System.Reflection.MemberInfo PropInfo, global::System.Type MinClass) { object v = P(Instance, PropInfo).GetValue(Instance, null); return v != null && (MinClass == null || MinClass.IsInstanceOfType(v)) ? v : null; }
        public static object GetObjectProp(object Instance, string PropName, global::System.Type MinClass) { return GetObjectProp(Instance, P(Instance, PropName), MinClass); }
        public static void SetObjectProp(object Instance, global::System.Reflection.MemberInfo PropInfo, object Value) { P(Instance, PropInfo).SetValue(Instance, Value, null); }
        public static global::Borland.Delphi.System.TMethod GetMethodProp(object Instance, string PropName) { global::Borland.Delphi.System.TMethod m; m.Code = P(Instance, PropName).GetValue(Instance, null); m.Data = Instance; return m; }
        /// <summary>Sets a set property from its text ("[a,b]" or "a,b").</summary>
        public static void SetSetProp(object Instance, global::System.Reflection.MemberInfo PropInfo, string Value)
        {
            global::System.Reflection.PropertyInfo p = P(Instance, PropInfo);
            string v = (Value ?? "").Trim().TrimStart('[').TrimEnd(']').Trim();
            object r = v.Length == 0 ? global::System.Enum.ToObject(p.PropertyType, 0) : global::System.Enum.Parse(p.PropertyType, v, true);
            p.SetValue(Instance, r, null);
        }
        public static string GetSetProp(object Instance, global::System.Reflection.MemberInfo PropInfo, bool Brackets)
        {
            object v = P(Instance, PropInfo).GetValue(Instance, null);
            string s = v == null || global::System.Convert.ToInt64(v) == 0 ? "" : v.ToString().Replace(", ", ",");
            return Brackets ? "[" + s + "]" : s;
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
