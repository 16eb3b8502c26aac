// Stand-in for Borland's unit Borland.Vcl.TypInfo (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.TypInfo
{
    public delegate void TGetPropProc(Borland.Vcl.Design.DesignIntf.IProperty Prop);
    /// <summary>A property's information (a PropertyInfo here): its type.</summary>
    public static partial class TPropInfoHelper
    {
        public static global::System.Type PropType(global::System.Reflection.MemberInfo PropInfo)
        {
            global::System.Reflection.PropertyInfo p = PropInfo as global::System.Reflection.PropertyInfo;
            if (p != null) return p.PropertyType;
            global::System.Reflection.FieldInfo f = PropInfo as global::System.Reflection.FieldInfo;
            return f != null ? f.FieldType : null;
        }
    }
    public partial struct TTypeData { }
    /// <summary>A type's information (a System.Type here): its kind as Delphi names it.</summary>
    public static partial class TTypeInfoHelper
    {
        public static TTypeKind Kind(global::System.Type TypeInfo)
        {
            if (TypeInfo == null) return TTypeKind.tkUnknown;
            if (TypeInfo.IsEnum) return TypeInfo.IsDefined(typeof(global::System.FlagsAttribute), false) ? TTypeKind.tkSet : TTypeKind.tkEnumeration;
            switch (global::System.Type.GetTypeCode(TypeInfo))
            {
                case global::System.TypeCode.Boolean: return TTypeKind.tkEnumeration;
                case global::System.TypeCode.Char: return TTypeKind.tkWChar;
                case global::System.TypeCode.SByte: case global::System.TypeCode.Byte: case global::System.TypeCode.Int16:
                case global::System.TypeCode.UInt16: case global::System.TypeCode.Int32: case global::System.TypeCode.UInt32: return TTypeKind.tkInteger;
                case global::System.TypeCode.Int64: case global::System.TypeCode.UInt64: return TTypeKind.tkInt64;
                case global::System.TypeCode.Single: case global::System.TypeCode.Double: case global::System.TypeCode.Decimal: case global::System.TypeCode.DateTime: return TTypeKind.tkFloat;
                case global::System.TypeCode.String: return TTypeKind.tkWString;
            }
            if (TypeInfo.IsArray) return TTypeKind.tkDynArray;
            if (TypeInfo.IsInterface) return TTypeKind.tkInterface;
            if (typeof(global::System.Delegate).IsAssignableFrom(TypeInfo)) return TTypeKind.tkMethod;
            if (TypeInfo.IsValueType) return TTypeKind.tkRecord;
            return TTypeKind.tkClass;
        }
    }
    public enum TTypeKind { tkUnknown, tkInteger, tkChar, tkEnumeration, tkFloat, tkString, tkSet, tkClass, tkMethod, tkWChar, tkLString, tkWString, tkVariant, tkArray, tkRecord, tkInterface, tkInt64, tkDynArray }
    [global::System.Flags] public enum TTypeKinds { tkUnknown = 0x1, tkInteger = 0x2, tkChar = 0x4, tkEnumeration = 0x8, tkFloat = 0x10, tkString = 0x20, tkSet = 0x40, tkClass = 0x80, tkMethod = 0x100, tkWChar = 0x200, tkLString = 0x400, tkWString = 0x800, tkVariant = 0x1000, tkArray = 0x2000, tkRecord = 0x4000, tkInterface = 0x8000, tkInt64 = 0x10000, tkDynArray = 0x20000 }

    public static partial class Unit
    {
        private const global::System.Reflection.BindingFlags PropFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.IgnoreCase;

        /// <summary>The public property PropName of Instance whose kind is one of AKinds, or null.</summary>
        public static global::System.Reflection.MemberInfo GetPropInfo(object Instance, string PropName, TTypeKinds AKinds)
        {
            if (Instance == null) return null;
            global::System.Reflection.PropertyInfo p = Instance.GetType().GetProperty(PropName, PropFlags);
            if (p == null || p.GetIndexParameters().Length > 0) return null;
            TTypeKinds k = (TTypeKinds)(1 << (int)TTypeInfoHelper.Kind(p.PropertyType));
            return (AKinds & k) != 0 ? p : null;
        }
        public static global::System.Reflection.MemberInfo GetPropInfo(object Instance, string PropName)
        {
            return Instance == null ? null : Instance.GetType().GetProperty(PropName, PropFlags);
        }

        private static object GetPropValue(object Instance, string PropName)
        {
            global::System.Reflection.PropertyInfo p = Instance.GetType().GetProperty(PropName, PropFlags);
            if (p == null) throw new global::System.MissingMemberException(Instance.GetType().Name, PropName);
            return p.GetValue(Instance, null);
        }

        public static string GetStrProp(object Instance, string PropName) { object v = GetPropValue(Instance, PropName); return v == null ? "" : v.ToString(); }
        public static object GetObjectProp(object Instance, string PropName, global::System.Type MinClass)
        {
            object v = GetPropValue(Instance, PropName);
            return MinClass == null || (v != null && MinClass.IsInstanceOfType(v)) ? v : null;
        }
        public static int GetOrdProp(object Instance, string PropName)
        {
            object v = GetPropValue(Instance, PropName);
            if (v == null) return 0;
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is char) return (char)v;
            return unchecked((int)global::System.Convert.ToInt64(v));
        }
        public static double GetFloatProp(object Instance, string PropName)
        {
            object v = GetPropValue(Instance, PropName);
            if (v is global::System.DateTime) return ((global::System.DateTime)v).ToOADate();
            return global::System.Convert.ToDouble(v);
        }

        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
