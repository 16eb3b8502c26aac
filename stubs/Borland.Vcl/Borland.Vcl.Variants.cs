// Stand-in for Borland's unit Borland.Vcl.Variants (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Variants
{
    /// <summary>The Variant conversions (a Variant is an object holding the value).</summary>
    public static partial class VariantHelper
    {
        /// <summary>Variant to Integer: numbers are rounded, numeric text is parsed; Null/nil is an error as in Delphi.</summary>
        public static int op_Implicit(object V)
        {
            if (V == null || V is global::System.DBNull) throw new global::Borland.Delphi.System.EConvertError("Could not convert variant of type (Null) into type (Integer)");
            if (V is string) return global::Borland.Vcl.SysUtils.Unit.StrToInt((string)V);
            if (V is bool) return (bool)V ? -1 : 0;
            if (V is double || V is float || V is decimal) return (int)global::System.Math.Round(global::System.Convert.ToDouble(V), global::System.MidpointRounding.ToEven);
            return global::System.Convert.ToInt32(V);
        }
        public static object op_Implicit(int V) { return V; }
        public static object op_Implicit(long V) { return V; }
        public static object op_Implicit(string V) { return V; }
        public static object op_Implicit(bool V) { return V; }
        public static object op_Implicit(double V) { return V; }
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    /// <summary>Marks an object parameter, field or result as a Delphi Variant.</summary>
    public partial class VariantAttribute : global::System.Attribute { public VariantAttribute() { } public VariantAttribute(params object[] args) { } }

    public static partial class Unit
    {
        public const int varEmpty = 0x0000, varNull = 0x0001, varSmallint = 0x0002, varInteger = 0x0003, varSingle = 0x0004, varDouble = 0x0005,
            varCurrency = 0x0006, varDate = 0x0007, varOleStr = 0x0008, varDispatch = 0x0009, varError = 0x000A, varBoolean = 0x000B,
            varVariant = 0x000C, varUnknown = 0x000D, varShortInt = 0x0010, varByte = 0x0011, varWord = 0x0012, varLongWord = 0x0013,
            varInt64 = 0x0014, varString = 0x0100, varArray = 0x2000, varObject = 0x0049;
        /// <summary>The Variant type code of the value a Variant holds.</summary>
        public static int VarType(object V)
        {
            if (V == null) return varEmpty;
            if (V is global::System.DBNull) return varNull;
            if (V is global::System.Array) return varArray | varVariant;
            switch (global::System.Type.GetTypeCode(V.GetType()))
            {
                case global::System.TypeCode.Int16: return varSmallint;
                case global::System.TypeCode.Int32: return varInteger;
                case global::System.TypeCode.Single: return varSingle;
                case global::System.TypeCode.Double: return varDouble;
                case global::System.TypeCode.Decimal: return varCurrency;
                case global::System.TypeCode.DateTime: return varDate;
                case global::System.TypeCode.String: return varString;
                case global::System.TypeCode.Boolean: return varBoolean;
                case global::System.TypeCode.SByte: return varShortInt;
                case global::System.TypeCode.Byte: return varByte;
                case global::System.TypeCode.UInt16: return varWord;
                case global::System.TypeCode.UInt32: return varLongWord;
                case global::System.TypeCode.Int64: return varInt64;
            }
            if (V is global::Borland.Delphi.System.TDateTime) return varDate;
            if (V is global::Borland.Delphi.System.Currency) return varCurrency;
            return varObject;
        }
        public static void VarClear(ref object V) { V = null; }
        public static bool VarIsNull(object V) { return V is global::System.DBNull; }
        public static bool VarIsEmpty(object V) { return V == null; }
        public static object Null() { return global::System.DBNull.Value; }
        public static int VarArrayLowBound(object A, int Dim) { return ((global::System.Array)A).GetLowerBound(Dim - 1); }
        public static int VarArrayHighBound(object A, int Dim) { return ((global::System.Array)A).GetUpperBound(Dim - 1); }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
