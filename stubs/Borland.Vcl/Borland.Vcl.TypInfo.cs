// Stand-in for Borland's unit Borland.Vcl.TypInfo (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.TypInfo
{
    public static partial class TPropInfoHelper { }
    public partial struct TTypeData { }
    public static partial class TTypeInfoHelper { }
    public enum TTypeKind { tkUnknown, tkInteger, tkChar, tkEnumeration, tkFloat, tkString, tkSet, tkClass, tkMethod, tkWChar, tkLString, tkWString, tkVariant, tkArray, tkRecord, tkInterface, tkInt64, tkDynArray }
    [global::System.Flags] public enum TTypeKinds { tkUnknown = 0x1, tkInteger = 0x2, tkChar = 0x4, tkEnumeration = 0x8, tkFloat = 0x10, tkString = 0x20, tkSet = 0x40, tkClass = 0x80, tkMethod = 0x100, tkWChar = 0x200, tkLString = 0x400, tkWString = 0x800, tkVariant = 0x1000, tkArray = 0x2000, tkRecord = 0x4000, tkInterface = 0x8000, tkInt64 = 0x10000, tkDynArray = 0x20000 }

    /// <summary>The type data callers ask for: how many published properties a class has.</summary>
    public partial struct TTypeData
    {
        internal int FPropCount;
        public int PropCount() { return FPropCount; }
    }
    public static partial class TPropInfoHelper
    {
        /// <summary>The property's type.</summary>
        public static global::System.Type TypeInfo(global::System.Reflection.MemberInfo Self)
        {
            global::System.Reflection.PropertyInfo p = Self as global::System.Reflection.PropertyInfo;
            return p != null ? p.PropertyType : (Self as global::System.Reflection.FieldInfo)?.FieldType;
        }
    }
    public static partial class TTypeInfoHelper
    {
        /// <summary>The Delphi kind of a .NET type: integers, chars, enumerations, sets ([Flags] enums), floats and strings.</summary>
        public static TTypeKind TypeKind(global::System.Type Self)
        {
            if (Self == null) return TTypeKind.tkUnknown;
            if (Self.IsEnum) return Self.IsDefined(typeof(global::System.FlagsAttribute), false) ? TTypeKind.tkSet : TTypeKind.tkEnumeration;
            switch (global::System.Type.GetTypeCode(Self))
            {
                case global::System.TypeCode.Boolean: return TTypeKind.tkEnumeration;
                case global::System.TypeCode.Char: return TTypeKind.tkWChar;
                case global::System.TypeCode.SByte: case global::System.TypeCode.Byte: case global::System.TypeCode.Int16: case global::System.TypeCode.UInt16:
                case global::System.TypeCode.Int32: case global::System.TypeCode.UInt32: return TTypeKind.tkInteger;
                case global::System.TypeCode.Int64: case global::System.TypeCode.UInt64: return TTypeKind.tkInt64;
                case global::System.TypeCode.Single: case global::System.TypeCode.Double: case global::System.TypeCode.Decimal: return TTypeKind.tkFloat;
                case global::System.TypeCode.String: return TTypeKind.tkWString;
            }
            if (Self.IsClass) return TTypeKind.tkClass;
            return TTypeKind.tkRecord;
        }
    }

    public static partial class Unit
    {
        private const global::System.Reflection.BindingFlags Published = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance;

        /// <summary>
        /// The published properties of a class: its public instance properties that are browsable and
        /// have no index parameters, in declaration order from the base class down.
        /// </summary>
        public static global::System.Reflection.MemberInfo[] GetPropInfos(global::System.Type TypeInfo)
        {
            global::System.Collections.Generic.List<global::System.Reflection.MemberInfo> r = new global::System.Collections.Generic.List<global::System.Reflection.MemberInfo>();
            if (TypeInfo == null) return r.ToArray();
            global::System.Collections.Generic.List<global::System.Type> chain = new global::System.Collections.Generic.List<global::System.Type>();
            for (global::System.Type t = TypeInfo; t != null; t = t.BaseType) chain.Insert(0, t);
            foreach (global::System.Type t in chain)
                foreach (global::System.Reflection.PropertyInfo p in t.GetProperties(Published | global::System.Reflection.BindingFlags.DeclaredOnly))
                {
                    if (p.GetIndexParameters().Length != 0 || p.GetGetMethod() == null) continue;
                    global::System.ComponentModel.BrowsableAttribute b = (global::System.ComponentModel.BrowsableAttribute)global::System.Attribute.GetCustomAttribute(p, typeof(global::System.ComponentModel.BrowsableAttribute));
                    if (b != null && !b.Browsable) continue;
                    if (r.Exists(m => m.Name == p.Name)) continue;
                    r.Add(p);
                }
            return r.ToArray();
        }
        public static TTypeData GetTypeData(global::System.Type TypeInfo)
        {
            TTypeData d = default(TTypeData);
            d.FPropCount = GetPropInfos(TypeInfo).Length;
            return d;
        }
        public static bool CanWrite(global::System.Reflection.MemberInfo PropInfo)
        {
            global::System.Reflection.PropertyInfo p = PropInfo as global::System.Reflection.PropertyInfo;
            return p != null && p.GetSetMethod() != null;
        }
        /// <summary>A property is stored unless its class says otherwise through a stored_Name method returning false.</summary>
        public static bool IsStoredProp(object Instance, global::System.Reflection.MemberInfo PropInfo)
        {
            global::System.Reflection.MethodInfo m = Instance.GetType().GetMethod("stored_" + PropInfo.Name, Published, null, global::System.Type.EmptyTypes, null);
            return m == null || m.ReturnType != typeof(bool) || (bool)m.Invoke(Instance, null);
        }
        /// <summary>The declared default ([DefaultValue]) as an ordinal; 0 when none is declared.</summary>
        public static int GetOrdPropDefault(global::System.Reflection.MemberInfo PropInfo)
        {
            global::System.ComponentModel.DefaultValueAttribute d = (global::System.ComponentModel.DefaultValueAttribute)global::System.Attribute.GetCustomAttribute(PropInfo, typeof(global::System.ComponentModel.DefaultValueAttribute));
            if (d == null || d.Value == null) return 0;
            return d.Value is bool ? ((bool)d.Value ? 1 : 0) : global::System.Convert.ToInt32(d.Value);
        }
        private static object Get(object Instance, global::System.Reflection.MemberInfo PropInfo) { return ((global::System.Reflection.PropertyInfo)PropInfo).GetValue(Instance, null); }
        private static void Set(object Instance, global::System.Reflection.MemberInfo PropInfo, object Value) { ((global::System.Reflection.PropertyInfo)PropInfo).SetValue(Instance, Value, null); }
        /// <summary>The ordinal value of an integer, char, boolean, enumeration or set property.</summary>
        public static int GetOrdProp(object Instance, global::System.Reflection.MemberInfo PropInfo)
        {
            object v = Get(Instance, PropInfo);
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is char) return (char)v;
            return global::System.Convert.ToInt32(v);
        }
        public static void SetOrdProp(object Instance, global::System.Reflection.MemberInfo PropInfo, int Value)
        {
            global::System.Type t = TPropInfoHelper.TypeInfo(PropInfo);
            object v = t.IsEnum ? global::System.Enum.ToObject(t, Value) : t == typeof(bool) ? (object)(Value != 0) : t == typeof(char) ? (object)(char)Value : global::System.Convert.ChangeType(Value, t);
            Set(Instance, PropInfo, v);
        }
        public static double GetFloatProp(object Instance, global::System.Reflection.MemberInfo PropInfo) { return global::System.Convert.ToDouble(Get(Instance, PropInfo)); }
        public static void SetFloatProp(object Instance, global::System.Reflection.MemberInfo PropInfo, double Value) { Set(Instance, PropInfo, global::System.Convert.ChangeType(Value, TPropInfoHelper.TypeInfo(PropInfo))); }
        public static string GetStrProp(object Instance, global::System.Reflection.MemberInfo PropInfo) { object v = Get(Instance, PropInfo); return v == null ? "" : v.ToString(); }
        public static void SetStrProp(object Instance, global::System.Reflection.MemberInfo PropInfo, string Value) { Set(Instance, PropInfo, Value); }
        /// <summary>The ordinal of an enumeration value by name (case ignored); -1 when there is none.</summary>
        public static int GetEnumValue(global::System.Type TypeInfo, string Name)
        {
            foreach (string n in global::System.Enum.GetNames(TypeInfo))
                if (string.Equals(n, Name, global::System.StringComparison.OrdinalIgnoreCase)) return global::System.Convert.ToInt32(global::System.Enum.Parse(TypeInfo, n));
            return -1;
        }

        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
