// Stand-in for Borland's unit Borland.Vcl.Variants (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Variants
{
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    /// <summary>Marks an object parameter, field or result as a Delphi Variant.</summary>
    public partial class VariantAttribute : global::System.Attribute { public VariantAttribute() { } public VariantAttribute(params object[] args) { } }

    public static partial class Unit
    {
        public const int varEmpty = 0x0000, varNull = 0x0001, varSmallint = 0x0002, varInteger = 0x0003, varSingle = 0x0004, varDouble = 0x0005,
            varCurrency = 0x0006, varDate = 0x0007, varOleStr = 0x0008, varDispatch = 0x0009, varError = 0x000A, varBoolean = 0x000B,
            varVariant = 0x000C, varUnknown = 0x000D, varShortInt = 0x0010, varByte = 0x0011, varWord = 0x0012, varLongWord = 0x0013,
            varInt64 = 0x0014, varString = 0x0100, varArray = 0x2000, varObject = 0x0049;
        public static bool VarIsNull(object V) { return V is global::System.DBNull; }
        public static bool VarIsEmpty(object V) { return V == null; }
        public static object Null() { return global::System.DBNull.Value; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
    /// <summary>
    /// A Delphi Variant read out of an object: converts implicitly to the type the caller wants.
    /// </summary>
    public partial struct Variant
    {
        public object Value;
        public Variant(object AValue) { Value = AValue is Variant ? ((Variant)AValue).Value : AValue; }
        internal static object Plain(object v)
        {
            if (v is Variant) v = ((Variant)v).Value;
            if (v is global::Borland.Delphi.System.AnsiString) return v.ToString();
            if (v is global::Borland.Delphi.System.TDateTime) return ((global::Borland.Delphi.System.TDateTime)v).Value;
            if (v is global::Borland.Delphi.System.Currency) return ((global::Borland.Delphi.System.Currency)v).Value;
            return v;
        }
        /// <summary>
        /// Strings convert to numbers in the invariant culture here, so "1,5" does not read as 1.5
        /// where the user's decimal separator is a comma. Delphi's Variant reads them with the
        /// user's locale settings.
        /// </summary>
        private static global::System.IFormatProvider Inv { get { return global::System.Globalization.CultureInfo.InvariantCulture; } }
        public static implicit operator bool(Variant v) { object p = Plain(v.Value); return p is string ? bool.Parse((string)p) : global::System.Convert.ToBoolean(p, Inv); }
        public static implicit operator byte(Variant v) { return global::System.Convert.ToByte(Plain(v.Value), Inv); }
        public static implicit operator sbyte(Variant v) { return global::System.Convert.ToSByte(Plain(v.Value), Inv); }
        public static implicit operator short(Variant v) { return global::System.Convert.ToInt16(Plain(v.Value), Inv); }
        public static implicit operator ushort(Variant v) { return global::System.Convert.ToUInt16(Plain(v.Value), Inv); }
        public static implicit operator int(Variant v) { return global::System.Convert.ToInt32(Plain(v.Value), Inv); }
        public static implicit operator uint(Variant v) { return global::System.Convert.ToUInt32(Plain(v.Value), Inv); }
        public static implicit operator long(Variant v) { return global::System.Convert.ToInt64(Plain(v.Value), Inv); }
        public static implicit operator ulong(Variant v) { return global::System.Convert.ToUInt64(Plain(v.Value), Inv); }
        public static implicit operator float(Variant v) { return global::System.Convert.ToSingle(Plain(v.Value), Inv); }
        public static implicit operator double(Variant v) { return global::System.Convert.ToDouble(Plain(v.Value), Inv); }
        public static implicit operator decimal(Variant v) { return global::System.Convert.ToDecimal(Plain(v.Value), Inv); }
        public static implicit operator string(Variant v) { object p = Plain(v.Value); return p == null ? "" : global::System.Convert.ToString(p, global::System.Globalization.CultureInfo.CurrentCulture); }
        public static implicit operator byte[](Variant v) { return v.Value as byte[]; }
        public static implicit operator global::Borland.Delphi.System.AnsiString(Variant v) { return v.Value is global::Borland.Delphi.System.AnsiString ? (global::Borland.Delphi.System.AnsiString)v.Value : new global::Borland.Delphi.System.AnsiString((string)v); }
        public static implicit operator global::Borland.Delphi.System.TDateTime(Variant v) { return v.Value is global::Borland.Delphi.System.TDateTime ? (global::Borland.Delphi.System.TDateTime)v.Value : new global::Borland.Delphi.System.TDateTime((double)v); }
        public static implicit operator global::Borland.Delphi.System.Currency(Variant v) { return (decimal)v; }
    }

    /// <summary>Variant conversions: a value into a Variant (an object), and a Variant out as the type wanted.</summary>
    public static partial class VariantHelper
    {
        public static Variant op_Implicit(object v) { return new Variant(v); }
        public static object op_Implicit(bool v) { return v; }
        public static object op_Implicit(byte v) { return v; }
        public static object op_Implicit(sbyte v) { return v; }
        public static object op_Implicit(short v) { return v; }
        public static object op_Implicit(ushort v) { return v; }
        public static object op_Implicit(int v) { return v; }
        public static object op_Implicit(uint v) { return v; }
        public static object op_Implicit(long v) { return v; }
        public static object op_Implicit(ulong v) { return v; }
        public static object op_Implicit(float v) { return v; }
        public static object op_Implicit(double v) { return v; }
        public static object op_Implicit(string v) { return v; }
        public static object op_Implicit(byte[] v) { return v; }
        public static object op_Implicit(global::Borland.Delphi.System.AnsiString v) { return v; }
        public static object op_Implicit(global::Borland.Delphi.System.TDateTime v) { return v; }
        public static object op_Implicit(global::Borland.Delphi.System.Currency v) { return v; }
    }

    public static partial class Unit
    {
        /// <summary>The Variant type code of a value: 0 unassigned, 1 null, 2 smallint, 3 integer, 4 single, 5 double,
        /// 6 currency, 7 date, 8 string, 11 boolean, 16 shortint, 17 byte, 18 word, 19 longword, 20 int64, 256 ANSI
        /// string, 0x2011 array of bytes, 9 any other object.</summary>
        public static int VarType(object V)
        {
            if (V is Variant) V = ((Variant)V).Value;
            if (V == null) return 0;
            if (V is global::System.DBNull) return 1;
            if (V is short) return 2;
            if (V is int) return 3;
            if (V is float) return 4;
            if (V is double) return 5;
            if (V is global::Borland.Delphi.System.Currency || V is decimal) return 6;
            if (V is global::Borland.Delphi.System.TDateTime || V is global::System.DateTime) return 7;
            if (V is string) return 8;
            if (V is bool) return 11;
            if (V is sbyte) return 16;
            if (V is byte) return 17;
            if (V is ushort) return 18;
            if (V is uint) return 19;
            if (V is long) return 20;
            if (V is global::Borland.Delphi.System.AnsiString) return 256;
            if (V is byte[]) return 0x2011;
            return 9;
        }
        public static void VarClear(ref object V) { V = null; }
        public static int VarArrayLowBound(object A, int Dim) { return ((global::System.Array)A).GetLowerBound(Dim - 1); }
        public static int VarArrayHighBound(object A, int Dim) { return ((global::System.Array)A).GetUpperBound(Dim - 1); }
    }
}
