// Stand-in for Borland's unit Borland.Vcl.TypInfo (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.TypInfo
{
    public static partial class TPropInfoHelper { }
    public partial struct TTypeData { }
    public static partial class TTypeInfoHelper { }
    public enum TTypeKind { tkUnknown, tkInteger, tkChar, tkEnumeration, tkFloat, tkString, tkSet, tkClass, tkMethod, tkWChar, tkLString, tkWString, tkVariant, tkArray, tkRecord, tkInterface, tkInt64, tkDynArray }
    [global::System.Flags] public enum TTypeKinds { tkUnknown = 0x1, tkInteger = 0x2, tkChar = 0x4, tkEnumeration = 0x8, tkFloat = 0x10, tkString = 0x20, tkSet = 0x40, tkClass = 0x80, tkMethod = 0x100, tkWChar = 0x200, tkLString = 0x400, tkWString = 0x800, tkVariant = 0x1000, tkArray = 0x2000, tkRecord = 0x4000, tkInterface = 0x8000, tkInt64 = 0x10000, tkDynArray = 0x20000 }

    public static partial class Unit
    {
        /// <summary>The name of an enumeration's value of ordinal Value; "" when it has none.</summary>
        public static string GetEnumName(global::System.Type TypeInfo, int Value)
        {
            string n = global::System.Enum.GetName(TypeInfo, global::System.Enum.ToObject(TypeInfo, Value));
            return n ?? "";
        }
        /// <summary>The ordinal of the enumeration value named Name (case ignored); -1 when there is none.</summary>
        public static int GetEnumValue(global::System.Type TypeInfo, string Name)
        {
            foreach (string n in global::System.Enum.GetNames(TypeInfo))
                if (string.Equals(n, Name, global::System.StringComparison.OrdinalIgnoreCase))
                    return global::System.Convert.ToInt32(global::System.Enum.Parse(TypeInfo, n));
            return -1;
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
