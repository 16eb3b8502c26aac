// Stand-in for Borland's unit Borland.Vcl.SysUtils (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.SysUtils
{
    public partial class EAssertionFailed : global::System.Exception { public EAssertionFailed() { } public EAssertionFailed(string Msg) : base(Msg) { } }
    public static partial class SysUtilsImpl { }
    public enum TFloatFormat { ffGeneral, ffExponent, ffFixed, ffNumber, ffCurrency }
    public partial class TInterfaceRef { }
    public enum TReplaceFlag { rfReplaceAll, rfIgnoreCase }
    [global::System.Flags] public enum TReplaceFlags { rfReplaceAll = 0x1, rfIgnoreCase = 0x2 }
    public partial struct TSearchRec { }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TFileNameAttribute : global::System.Attribute { public TFileNameAttribute() { } public TFileNameAttribute(params object[] args) { } }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Date and time as text in the current short date and long time formats.</summary>
        public static string DateTimeToStr(global::Borland.Delphi.System.TDateTime DateTime)
        {
            global::System.DateTime d = global::System.DateTime.FromOADate(DateTime.Value);
            return d.TimeOfDay == global::System.TimeSpan.Zero ? d.ToString("d") : d.ToString("G");
        }

        // --- Strings and formatting (real) ---

        /// <summary>The decimal separator of the current locale.</summary>
        public static string DecimalSeparator = global::System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public static string ThousandSeparator = global::System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;

        /// <summary>
        /// Delphi's Format: %[index:][-][width][.precision]type with d, u, e, f, g, n, m, p, s, x; '*' takes width or
        /// precision from the arguments; %% is a percent sign.
        /// </summary>
        public static string Format(string AFormat, object[] Args)
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            string f = AFormat ?? "";
            int argIndex = 0, i = 0;
            while (i < f.Length)
            {
                char c = f[i++];
                if (c != '%') { sb.Append(c); continue; }
                if (i < f.Length && f[i] == '%') { sb.Append('%'); i++; continue; }
                int start = i;
                int number = ReadFormatNumber(f, ref i, Args, ref argIndex);
                if (i < f.Length && f[i] == ':') { argIndex = number; i++; number = -1; }
                else i = start;
                bool left = false;
                if (i < f.Length && f[i] == '-') { left = true; i++; }
                int width = ReadFormatNumber(f, ref i, Args, ref argIndex);
                int prec = -1;
                if (i < f.Length && f[i] == '.') { i++; prec = ReadFormatNumber(f, ref i, Args, ref argIndex); if (prec < 0) prec = 0; }
                if (i >= f.Length) throw new global::Borland.Delphi.System.EConvertError("Format '" + f + "' invalid or incompatible with argument");
                char t = char.ToLowerInvariant(f[i++]);
                if (Args == null || argIndex >= Args.Length) throw new global::Borland.Delphi.System.EConvertError("Format '" + f + "' invalid or incompatible with argument");
                object arg = Args[argIndex++];
                string text = FormatArg(t, arg, prec, f);
                if (width > text.Length) text = left ? text.PadRight(width) : text.PadLeft(width);
                sb.Append(text);
            }
            return sb.ToString();
        }

        private static int ReadFormatNumber(string f, ref int i, object[] Args, ref int argIndex)
        {
            if (i < f.Length && f[i] == '*') { i++; return global::System.Convert.ToInt32(Args[argIndex++]); }
            int start = i;
            while (i < f.Length && char.IsDigit(f[i])) i++;
            return i == start ? -1 : int.Parse(f.Substring(start, i - start), global::System.Globalization.CultureInfo.InvariantCulture);
        }

        private static string FormatArg(char t, object arg, int prec, string f)
        {
            global::System.Globalization.CultureInfo ci = global::System.Globalization.CultureInfo.CurrentCulture;
            if (arg is global::Borland.Delphi.System.AnsiString) arg = arg.ToString();
            try
            {
                switch (t)
                {
                    case 'd':
                    {
                        long v = global::System.Convert.ToInt64(arg);
                        string digits = global::System.Math.Abs(v).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                        if (prec > digits.Length) digits = digits.PadLeft(prec, '0');
                        return v < 0 ? "-" + digits : digits;
                    }
                    case 'u':
                    {
                        ulong v = unchecked((ulong)global::System.Convert.ToInt64(arg) & 0xFFFFFFFFUL);
                        if (arg is ulong || arg is long) v = unchecked((ulong)global::System.Convert.ToInt64(arg));
                        string digits = v.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                        return prec > digits.Length ? digits.PadLeft(prec, '0') : digits;
                    }
                    case 'x':
                    {
                        long v = global::System.Convert.ToInt64(arg);
                        string digits = (arg is long || arg is ulong) ? v.ToString("X") : unchecked((uint)v).ToString("X");
                        return prec > digits.Length ? digits.PadLeft(prec, '0') : digits;
                    }
                    case 'p': return global::System.Convert.ToInt64(arg).ToString("X8");
                    case 'e': return global::System.Convert.ToDouble(arg).ToString("E" + (prec < 0 ? 15 : prec - 1).ToString(), ci);
                    case 'f': return global::System.Convert.ToDouble(arg).ToString("F" + (prec < 0 ? 2 : prec).ToString(), ci);
                    case 'g': return global::System.Convert.ToDouble(arg).ToString(prec < 0 ? "G15" : "G" + prec.ToString(), ci);
                    case 'n': return global::System.Convert.ToDouble(arg).ToString("N" + (prec < 0 ? 2 : prec).ToString(), ci);
                    case 'm': return global::System.Convert.ToDouble(arg).ToString("C" + (prec < 0 ? 2 : prec).ToString(), ci);
                    case 's':
                    {
                        string v = arg == null ? "" : global::System.Convert.ToString(arg, ci);
                        return prec >= 0 && prec < v.Length ? v.Substring(0, prec) : v;
                    }
                }
            }
            catch (global::System.FormatException) { }
            catch (global::System.InvalidCastException) { }
            throw new global::Borland.Delphi.System.EConvertError("Format '" + f + "' invalid or incompatible with argument");
        }

        public static string IntToStr(int Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string IntToStr(long Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string IntToHex(int Value, int Digits) { return unchecked((uint)Value).ToString("X" + Digits.ToString()); }
        public static string IntToHex(long Value, int Digits) { return Value.ToString("X" + Digits.ToString()); }
        /// <summary>A decimal or, with a leading '$' or "0x", hexadecimal integer; anything else raises EConvertError.</summary>
        public static int StrToInt(string S)
        {
            int v;
            if (!TryStrToInt(S, out v)) throw new global::Borland.Delphi.System.EConvertError("'" + S + "' is not a valid integer value");
            return v;
        }
        public static int StrToIntDef(string S, int Default) { int v; return TryStrToInt(S, out v) ? v : Default; }
        public static bool TryStrToInt(string S, out int Value)
        {
            string t = (S ?? "").Trim();
            bool neg = t.StartsWith("-");
            if (neg || t.StartsWith("+")) t = t.Substring(1);
            bool ok;
            if (t.StartsWith("$")) ok = int.TryParse(t.Substring(1), global::System.Globalization.NumberStyles.HexNumber, null, out Value);
            else if (t.StartsWith("0x", global::System.StringComparison.OrdinalIgnoreCase)) ok = int.TryParse(t.Substring(2), global::System.Globalization.NumberStyles.HexNumber, null, out Value);
            else ok = int.TryParse(t, global::System.Globalization.NumberStyles.None, global::System.Globalization.CultureInfo.InvariantCulture, out Value);
            if (ok && neg) Value = -Value;
            return ok;
        }
        /// <summary>A floating-point number written with the current decimal separator.</summary>
        public static double StrToFloat(string S)
        {
            double v;
            if (!double.TryParse((S ?? "").Trim(), global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.CurrentCulture, out v))
                throw new global::Borland.Delphi.System.EConvertError("'" + S + "' is not a valid floating point value");
            return v;
        }
        public static string FloatToStr(double Value) { return Value.ToString("G15", global::System.Globalization.CultureInfo.CurrentCulture); }

        public static string Trim(string S) { return S == null ? "" : S.Trim(TrimChars); }
        public static string TrimLeft(string S) { return S == null ? "" : S.TrimStart(TrimChars); }
        public static string TrimRight(string S) { return S == null ? "" : S.TrimEnd(TrimChars); }
        private static readonly char[] TrimChars = MakeTrimChars();
        private static char[] MakeTrimChars() { char[] r = new char[33]; for (int i = 0; i <= 32; i++) r[i] = (char)i; return r; }
        /// <summary>UpperCase and LowerCase change only 'a'..'z' / 'A'..'Z'; the Ansi forms follow the locale.</summary>
        public static string UpperCase(string S)
        {
            char[] a = (S ?? "").ToCharArray();
            for (int i = 0; i < a.Length; i++) if (a[i] >= 'a' && a[i] <= 'z') a[i] = (char)(a[i] - 32);
            return new string(a);
        }
        public static string LowerCase(string S)
        {
            char[] a = (S ?? "").ToCharArray();
            for (int i = 0; i < a.Length; i++) if (a[i] >= 'A' && a[i] <= 'Z') a[i] = (char)(a[i] + 32);
            return new string(a);
        }
        public static string AnsiUpperCase(string S) { return (S ?? "").ToUpper(global::System.Globalization.CultureInfo.CurrentCulture); }
        public static string AnsiLowerCase(string S) { return (S ?? "").ToLower(global::System.Globalization.CultureInfo.CurrentCulture); }
        public static int CompareStr(string S1, string S2) { return string.CompareOrdinal(S1 ?? "", S2 ?? ""); }
        public static int CompareText(string S1, string S2) { return string.CompareOrdinal(UpperCase(S1), UpperCase(S2)); }
        public static bool SameText(string S1, string S2) { return CompareText(S1, S2) == 0; }
        public static int AnsiCompareStr(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", global::System.StringComparison.CurrentCulture); }
        public static int AnsiCompareText(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", global::System.StringComparison.CurrentCultureIgnoreCase); }
        public static int AnsiCompareText(global::Borland.Delphi.System.AnsiString S1, global::Borland.Delphi.System.AnsiString S2) { return AnsiCompareText(S1.ToString(), S2.ToString()); }
        public static bool AnsiSameText(string S1, string S2) { return AnsiCompareText(S1, S2) == 0; }
        public static int WideCompareStr(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", global::System.StringComparison.CurrentCulture); }
        public static int WideCompareText(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", global::System.StringComparison.CurrentCultureIgnoreCase); }
        /// <summary>Replaces the first (or with rfReplaceAll every) OldPattern by NewPattern; rfIgnoreCase ignores case.</summary>
        public static string StringReplace(string S, string OldPattern, string NewPattern, TReplaceFlags Flags)
        {
            if (string.IsNullOrEmpty(S) || string.IsNullOrEmpty(OldPattern)) return S ?? "";
            global::System.StringComparison cmp = (Flags & TReplaceFlags.rfIgnoreCase) != 0 ? global::System.StringComparison.CurrentCultureIgnoreCase : global::System.StringComparison.Ordinal;
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            int pos = 0;
            while (true)
            {
                int i = S.IndexOf(OldPattern, pos, cmp);
                if (i < 0) break;
                sb.Append(S, pos, i - pos).Append(NewPattern);
                pos = i + OldPattern.Length;
                if ((Flags & TReplaceFlags.rfReplaceAll) == 0) break;
            }
            sb.Append(S, pos, S.Length - pos);
            return sb.ToString();
        }
    }

    /// <summary>Exception's class methods: an exception of the class a metaclass names, with a formatted message.</summary>
    public static partial class ExceptionHelper
    {
        private static global::System.Exception Make(global::Borland.Delphi.System.TClass Self, string Msg)
        {
            global::System.Type t = Self == null ? typeof(global::System.Exception) : Self.InstanceType;
            return (global::System.Exception)global::System.Activator.CreateInstance(t, new object[] { Msg });
        }
        public static global::System.Exception CreateFmt(global::Borland.Delphi.System.TClass Self, string Msg, object[] Args) { return Make(Self, Unit.Format(Msg, Args)); }
        public static global::System.Exception CreateHelp(global::Borland.Delphi.System.TClass Self, string Msg, int AHelpContext) { global::System.Exception e = Make(Self, Msg); e.HelpLink = AHelpContext.ToString(); return e; }
        public static global::System.Exception CreateFmtHelp(global::Borland.Delphi.System.TClass Self, string Msg, object[] Args, int AHelpContext) { return CreateHelp(Self, Unit.Format(Msg, Args), AHelpContext); }
        public static global::System.Exception CreateRes(global::Borland.Delphi.System.TClass Self, string Msg) { return Make(Self, Msg); }
        public static global::System.Exception CreateResFmt(global::Borland.Delphi.System.TClass Self, string Msg, object[] Args) { return Make(Self, Unit.Format(Msg, Args)); }
        /// <summary>The exception's HResult.</summary>
        public static int HResult(global::System.Exception Self) { return global::System.Runtime.InteropServices.Marshal.GetHRForException(Self); }
    }
}
