// Stand-in for Borland's unit Borland.Vcl.SysUtils (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.SysUtils
{
    public partial class EAssertionFailed : global::System.Exception { public EAssertionFailed() { } public EAssertionFailed(string Msg) : base(Msg) { } }
    public static partial class SysUtilsImpl { }
    public enum TFloatFormat { ffGeneral, ffExponent, ffFixed, ffNumber, ffCurrency }
    public partial class TInterfaceRef { }
    public enum TReplaceFlag { rfReplaceAll, rfIgnoreCase }
    [global::System.Flags] public enum TReplaceFlags { rfReplaceAll = 0x1, rfIgnoreCase = 0x2 }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TFileNameAttribute : global::System.Attribute { public TFileNameAttribute() { } public TFileNameAttribute(params object[] args) { } }

    public partial class EAbort : global::System.Exception { public EAbort() { } public EAbort(string Msg) : base(Msg) { } }

    /// <summary>A directory search's state and current match.</summary>
    /// <summary>The Win32 find data of a TSearchRec: the found name and its last write time (UTC).</summary>
    public partial struct TWin32FindData { public string cFileName; public global::Borland.Vcl.Windows._FILETIME ftLastWriteTime; }
    public partial struct TSearchRec
    {
        public int Time;
        public long Size;
        public int Attr;
        public string Name;
        public int ExcludeAttr;
        public TWin32FindData FindData;
        internal string[] FFound;
        internal int FIndex;
    }

    public static partial class Unit
    {
        /// <summary>Loads a Win32 library without error boxes (as LoadLibrary: 0 where it can't be had here).</summary>
        public static int SafeLoadLibrary(string FileName, uint ErrorMode = 0x8001) { return global::Borland.Vcl.Windows.Unit.LoadLibrary(FileName); }
        // --- Locale: this machine's, as Delphi reads it at start-up ----------------------------------------------
        private static global::System.Globalization.CultureInfo Culture { get { return global::System.Globalization.CultureInfo.CurrentCulture; } }
        public static char DecimalSeparator = Culture.NumberFormat.NumberDecimalSeparator[0];
        public static char ThousandSeparator = Culture.NumberFormat.NumberGroupSeparator.Length > 0 ? Culture.NumberFormat.NumberGroupSeparator[0] : ',';
        public static char DateSeparator = Culture.DateTimeFormat.DateSeparator.Length > 0 ? Culture.DateTimeFormat.DateSeparator[0] : '/';
        public static char TimeSeparator = Culture.DateTimeFormat.TimeSeparator.Length > 0 ? Culture.DateTimeFormat.TimeSeparator[0] : ':';
        public static string ShortDateFormat = ToDelphiDateFormat(Culture.DateTimeFormat.ShortDatePattern);
        public static string LongDateFormat = ToDelphiDateFormat(Culture.DateTimeFormat.LongDatePattern);
        public static string ShortTimeFormat = ToDelphiDateFormat(Culture.DateTimeFormat.ShortTimePattern);
        public static string LongTimeFormat = ToDelphiDateFormat(Culture.DateTimeFormat.LongTimePattern);
        public static string TimeAMString = Culture.DateTimeFormat.AMDesignator;
        public static string TimePMString = Culture.DateTimeFormat.PMDesignator;
        public static string CurrencyString = Culture.NumberFormat.CurrencySymbol;
        public static byte CurrencyDecimals = (byte)Culture.NumberFormat.CurrencyDecimalDigits;
        public static string[] ShortMonthNames = Names(Culture.DateTimeFormat.AbbreviatedMonthNames, 12);
        public static string[] LongMonthNames = Names(Culture.DateTimeFormat.MonthNames, 12);
        public static string[] ShortDayNames = Names(Culture.DateTimeFormat.AbbreviatedDayNames, 7);
        public static string[] LongDayNames = Names(Culture.DateTimeFormat.DayNames, 7);
        public static ushort TwoDigitYearCenturyWindow = 50;
        public static byte[] LeadBytes = new byte[0];
        private static string[] Names(string[] a, int n) { string[] r = new string[n]; global::System.Array.Copy(a, r, n); return r; }
        private static string ToDelphiDateFormat(string p)
        {
            // .NET's pattern letters to Delphi's: M (month) -> m, m (minute) -> n, tt -> ampm.
            global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (c == 'M') b.Append('m'); else if (c == 'm') b.Append('n'); else if (c == 'H') b.Append('h');
                else if (c == 't') { b.Append("ampm"); while (i + 1 < p.Length && p[i + 1] == 't') i++; }
                else if (c == 'f' || c == 'F') b.Append('z');
                else if (c == '\'') { int j = p.IndexOf('\'', i + 1); if (j < 0) j = p.Length; b.Append('"').Append(p, i + 1, j - i - 1).Append('"'); i = j; }
                else b.Append(c);
            }
            return b.ToString();
        }

        // --- This machine's operating system --------------------------------------------------------------------
        // The Win32 version numbers are Windows' own; a machine that is not Windows has no Win32 version (0),
        // rather than its kernel's version number.
        private static bool IsWin32 { get { return global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32NT || global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32Windows; } }
        public static int Win32Platform = (int)global::System.Environment.OSVersion.Platform;
        public static int Win32MajorVersion = IsWin32 ? global::System.Environment.OSVersion.Version.Major : 0;
        public static int Win32MinorVersion = IsWin32 ? global::System.Environment.OSVersion.Version.Minor : 0;
        public static int Win32BuildNumber = IsWin32 ? global::System.Environment.OSVersion.Version.Build : 0;
        public static string Win32CSDVersion = global::System.Environment.OSVersion.ServicePack;

        // --- File attributes and modes --------------------------------------------------------------------------
        public const int faReadOnly = 0x01, faHidden = 0x02, faSysFile = 0x04, faVolumeID = 0x08, faDirectory = 0x10, faArchive = 0x20, faSymLink = 0x40, faAnyFile = 0x3F;
        public const int fmOpenRead = 0x0000, fmOpenWrite = 0x0001, fmOpenReadWrite = 0x0002, fmShareCompat = 0x0000, fmShareExclusive = 0x0010, fmShareDenyWrite = 0x0020, fmShareDenyRead = 0x0030, fmShareDenyNone = 0x0040;

        // --- Objects ----------------------------------------------------------------------------------------------
        /// <summary>Frees the object (Dispose where it is disposable) and sets the variable to nil.</summary>
        public static void FreeAndNil<T>(ref T Obj) where T : class
        {
            T o = Obj;
            Obj = null;
            if (o != null) global::Borland.Delphi.System.TObjectHelper.Free(o);
        }
        /// <summary>Whether Instance supports the interface (optionally giving it out).</summary>
        public static bool Supports(object Instance, global::System.Type IID) { return Instance != null && IID.IsInstanceOfType(Instance); }
        public static bool Supports<T>(object Instance, out T Intf) where T : class { Intf = Instance as T; return Intf != null; }
        public static bool Supports(object Instance, global::System.Type IID, out object Intf) { Intf = Supports(Instance, IID) ? Instance : null; return Intf != null; }
        public static bool Supports(object Instance, global::System.RuntimeTypeHandle IID, out object Intf) { return Supports(Instance, global::System.Type.GetTypeFromHandle(IID), out Intf); }
        /// <summary>Raises the silent exception (EAbort).</summary>
        public static void Abort() { throw new EAbort("Operation aborted"); }

        // --- Integers and floats to text and back ----------------------------------------------------------------
        public static string IntToStr(int Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string IntToStr(long Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        /// <summary>Hexadecimal, upper case, at least Digits digits.</summary>
        public static string IntToHex(int Value, int Digits) { return Value.ToString("X" + Digits); }
        public static string IntToHex(long Value, int Digits) { return Value.ToString("X" + Digits); }
        /// <summary>Decimal or (with a leading $ or 0x) hexadecimal text to an integer; EConvertError if it is not one.</summary>
        public static int StrToInt(string S) { int v; if (!TryStrToInt(S, out v)) throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid integer value", S)); return v; }
        public static long StrToInt64(string S) { long v; if (!TryStrToInt64(S, out v)) throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid integer value", S)); return v; }
        public static int StrToIntDef(string S, int Default) { int v; return TryStrToInt(S, out v) ? v : Default; }
        public static long StrToInt64Def(string S, long Default) { long v; return TryStrToInt64(S, out v) ? v : Default; }
        public static bool TryStrToInt(string S, out int Value)
        {
            long v; Value = 0;
            if (!TryStrToInt64(S, out v)) return false;
            bool hex = IsHex(S);
            if (hex ? (v > uint.MaxValue) : (v < int.MinValue || v > int.MaxValue)) return false;
            Value = unchecked((int)v);
            return true;
        }
        private static bool IsHex(string S) { string t = (S ?? "").Trim(); if (t.StartsWith("-") || t.StartsWith("+")) t = t.Substring(1); return t.StartsWith("$") || t.StartsWith("0x") || t.StartsWith("0X"); }
        public static bool TryStrToInt64(string S, out long Value)
        {
            Value = 0;
            if (S == null) return false;
            string t = S.TrimStart(' ');
            if (t.Length == 0 || t.Length != t.TrimEnd().Length && t.TrimEnd() != t) { }
            bool neg = false;
            if (t.StartsWith("-")) { neg = true; t = t.Substring(1); } else if (t.StartsWith("+")) t = t.Substring(1);
            ulong u;
            if (t.StartsWith("$") || t.StartsWith("0x") || t.StartsWith("0X"))
            {
                t = t.StartsWith("$") ? t.Substring(1) : t.Substring(2);
                if (t.Length == 0 || !ulong.TryParse(t, global::System.Globalization.NumberStyles.AllowHexSpecifier, global::System.Globalization.CultureInfo.InvariantCulture, out u)) return false;
            }
            else if (t.Length == 0 || !ulong.TryParse(t, global::System.Globalization.NumberStyles.None, global::System.Globalization.CultureInfo.InvariantCulture, out u)) return false;
            if (neg) { if (u > 9223372036854775808UL) return false; Value = unchecked(-(long)u); }
            else { if (u > long.MaxValue && !IsHex(S)) return false; Value = unchecked((long)u); }
            return true;
        }
        private static global::System.Globalization.NumberFormatInfo NumFmt()
        {
            global::System.Globalization.NumberFormatInfo f = (global::System.Globalization.NumberFormatInfo)global::System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
            f.NumberDecimalSeparator = DecimalSeparator.ToString(); f.NumberGroupSeparator = ThousandSeparator.ToString();
            f.CurrencyDecimalSeparator = DecimalSeparator.ToString(); f.CurrencyGroupSeparator = ThousandSeparator.ToString();
            f.CurrencySymbol = CurrencyString; f.CurrencyDecimalDigits = CurrencyDecimals;
            f.CurrencyPositivePattern = Culture.NumberFormat.CurrencyPositivePattern; f.CurrencyNegativePattern = Culture.NumberFormat.CurrencyNegativePattern;
            return f;
        }
        /// <summary>The shortest text (up to 15 significant digits) with the current decimal separator.</summary>
        public static string FloatToStr(double Value) { return FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0); }
        public static string FloatToStrF(double Value, TFloatFormat Format, int Precision, int Digits)
        {
            global::System.Globalization.NumberFormatInfo f = NumFmt();
            if (double.IsNaN(Value)) return "NAN";
            if (double.IsPositiveInfinity(Value)) return "INF";
            if (double.IsNegativeInfinity(Value)) return "-INF";
            if (Precision > 18) Precision = 18;
            switch (Format)
            {
                case TFloatFormat.ffExponent:
                    {
                        string s = Value.ToString((Precision > 0 ? "0." + new string('0', Precision - 1) : "0") + "E+" + new string('0', global::System.Math.Max(Digits, 1)), f);
                        return s;
                    }
                case TFloatFormat.ffFixed:
                case TFloatFormat.ffNumber:
                case TFloatFormat.ffCurrency:
                    {
                        if (global::System.Math.Abs(Value) >= global::System.Math.Pow(10, Precision)) return FloatToStrF(Value, TFloatFormat.ffGeneral, Precision, 0);
                        double r = global::System.Math.Round(Value, global::System.Math.Min(Digits, 15), global::System.MidpointRounding.AwayFromZero);
                        if (Format == TFloatFormat.ffFixed) return r.ToString("F" + Digits, f);
                        if (Format == TFloatFormat.ffNumber) return r.ToString("N" + Digits, f);
                        return r.ToString("C" + Digits, f);
                    }
                default:
                    {
                        string s = Value.ToString("G" + (Precision <= 0 ? 15 : Precision), f);
                        int e = s.IndexOf('E');
                        if (e >= 0)
                        {
                            int exp = int.Parse(s.Substring(e + 1), global::System.Globalization.CultureInfo.InvariantCulture);
                            if (exp >= -4 && exp < Precision) s = Value.ToString("F" + global::System.Math.Max(0, Precision - 1 - exp), f).TrimEnd('0').TrimEnd(DecimalSeparator);
                            else s = s.Substring(0, e + 1) + (exp < 0 ? "-" : "") + global::System.Math.Abs(exp).ToString(new string('0', global::System.Math.Max(1, Digits)));
                        }
                        return s;
                    }
            }
        }
        public static string CurrToStr(global::Borland.Delphi.System.Currency Value) { return FloatToStr((double)Value); }
        /// <summary>Text to a float with the current decimal separator; EConvertError if it is not one.</summary>
        public static double StrToFloat(string S) { double v; if (!TryStrToFloat(S, out v)) throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid floating point value", S)); return v; }
        public static double StrToFloatDef(string S, double Default) { double v; return TryStrToFloat(S, out v) ? v : Default; }
        public static bool TryStrToFloat(string S, out double Value)
        {
            global::System.Globalization.NumberFormatInfo f = NumFmt();
            return double.TryParse((S ?? "").Trim(), global::System.Globalization.NumberStyles.Float, f, out Value);
        }
        public static string BoolToStr(bool B) { return BoolToStr(B, false); }
        public static string BoolToStr(bool B, bool UseBoolStrs) { return UseBoolStrs ? (B ? "True" : "False") : (B ? "-1" : "0"); }
        public static bool StrToBool(string S)
        {
            bool b; if (TryStrToBool(S, out b)) return b;
            throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid boolean value", S));
        }
        public static bool StrToBoolDef(string S, bool Default)
        {
            bool b; return TryStrToBool(S, out b) ? b : Default;
        }
        public static bool TryStrToBool(string S, out bool Value)
        {
            double d; Value = false;
            if (TryStrToFloat(S, out d)) { Value = d != 0; return true; }
            if (string.Equals(S, "True", global::System.StringComparison.OrdinalIgnoreCase)) { Value = true; return true; }
            return string.Equals(S, "False", global::System.StringComparison.OrdinalIgnoreCase);
        }

        // --- Strings --------------------------------------------------------------------------------------------
        public static string UpperCase(string S) { return S == null ? "" : S.ToUpperInvariant(); }
        /// <summary>
        /// ToLowerInvariant lowers every letter, not only ASCII. Delphi's LowerCase, like its
        /// UpperCase, changes only A to Z.
        /// </summary>
        public static string LowerCase(string S) { return S == null ? "" : S.ToLowerInvariant(); }
        public static string AnsiUpperCase(string S) { return S == null ? "" : S.ToUpper(Culture); }
        public static string AnsiLowerCase(string S) { return S == null ? "" : S.ToLower(Culture); }
        /// <summary>Removes leading and trailing spaces and control characters.</summary>
        public static string Trim(string S) { return TrimRight(TrimLeft(S)); }
        public static string TrimLeft(string S) { if (S == null) return ""; int i = 0; while (i < S.Length && S[i] <= ' ') i++; return S.Substring(i); }
        public static string TrimRight(string S) { if (S == null) return ""; int i = S.Length; while (i > 0 && S[i - 1] <= ' ') i--; return S.Substring(0, i); }
        public static int CompareStr(string S1, string S2) { return string.CompareOrdinal(S1 ?? "", S2 ?? ""); }
        /// <summary>Compares ignoring ASCII case (as Delphi's CompareText, ordinal otherwise).</summary>
        public static int CompareText(string S1, string S2) { return string.CompareOrdinal(UpperAscii(S1), UpperAscii(S2)); }
        private static string UpperAscii(string s)
        {
            if (s == null) return "";
            char[] c = s.ToCharArray();
            for (int i = 0; i < c.Length; i++) if (c[i] >= 'a' && c[i] <= 'z') c[i] = (char)(c[i] - 32);
            return new string(c);
        }
        public static bool SameText(string S1, string S2) { return CompareText(S1, S2) == 0; }
        public static int AnsiCompareStr(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", Culture, global::System.Globalization.CompareOptions.None); }
        public static int AnsiCompareText(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", Culture, global::System.Globalization.CompareOptions.IgnoreCase); }
        public static bool AnsiSameText(string S1, string S2) { return AnsiCompareText(S1, S2) == 0; }
        public static int WideCompareStr(string S1, string S2) { return AnsiCompareStr(S1, S2); }
        public static int WideCompareText(string S1, string S2) { return AnsiCompareText(S1, S2); }
        /// <summary>1-based position of SubStr in S, 0 where it is not there.</summary>
        public static int AnsiPos(string SubStr, string S) { return global::Borland.Delphi.System.Unit.Pos(SubStr, S); }
        public static string QuotedStr(string S) { return "'" + (S ?? "").Replace("'", "''") + "'"; }
        public static string AnsiQuotedStr(string S, char Quote) { string q = Quote.ToString(); return q + (S ?? "").Replace(q, q + q) + q; }
        /// <summary>1-based index of the last character of S that is one of Delimiters, 0 where none is.</summary>
        public static int LastDelimiter(string Delimiters, string S)
        {
            if (S == null) return 0;
            for (int i = S.Length - 1; i >= 0; i--) if (Delimiters.IndexOf(S[i]) >= 0) return i + 1;
            return 0;
        }
        /// <summary>Replaces the first (or with rfReplaceAll every) OldPattern in S; rfIgnoreCase ignores case.</summary>
        public static string StringReplace(string S, string OldPattern, string NewPattern, TReplaceFlags Flags)
        {
            if (string.IsNullOrEmpty(S) || string.IsNullOrEmpty(OldPattern)) return S ?? "";
            global::System.StringComparison cmp = (Flags & TReplaceFlags.rfIgnoreCase) != 0 ? global::System.StringComparison.CurrentCultureIgnoreCase : global::System.StringComparison.Ordinal;
            global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
            int start = 0;
            while (true)
            {
                int i = S.IndexOf(OldPattern, start, cmp);
                if (i < 0) break;
                b.Append(S, start, i - start).Append(NewPattern);
                start = i + OldPattern.Length;
                if ((Flags & TReplaceFlags.rfReplaceAll) == 0) break;
            }
            b.Append(S, start, S.Length - start);
            return b.ToString();
        }
        public static string StringOfChar(char Ch, int Count) { return Count <= 0 ? "" : new string(Ch, Count); }
        public static bool IsValidIdent(string Ident)
        {
            // char.IsLetter lets any Unicode letter start or continue an identifier. Delphi's
            // IsValidIdent accepts only ASCII letters, digits and underscore.
            if (string.IsNullOrEmpty(Ident) || !(char.IsLetter(Ident[0]) || Ident[0] == '_')) return false;
            foreach (char c in Ident) if (!(char.IsLetterOrDigit(c) || c == '_')) return false;
            return true;
        }

        /// <summary>
        /// Delphi's Format: "%" [index ":"] ["-"] [width] ["." precision] type, with d, u, e, f, g, n, m, p, s, x;
        /// "*" takes the width or precision from the arguments; "%%" is a percent sign. Errors raise EConvertError.
        /// </summary>
        public static string Format(string AFormat, params object[] Args)
        {
            if (AFormat == null) return "";
            if (Args == null) Args = new object[0];
            global::System.Globalization.NumberFormatInfo nf = NumFmt();
            global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
            int argIndex = 0, i = 0;
            while (i < AFormat.Length)
            {
                char c = AFormat[i];
                if (c != '%') { b.Append(c); i++; continue; }
                i++;
                if (i < AFormat.Length && AFormat[i] == '%') { b.Append('%'); i++; continue; }
                int start = i;
                int? number = ReadNum(AFormat, ref i, Args, ref argIndex);
                if (i < AFormat.Length && AFormat[i] == ':') { argIndex = number ?? 0; i++; number = null; }
                bool left = false;
                if (number == null && i < AFormat.Length && AFormat[i] == '-') { left = true; i++; }
                int width = number ?? (ReadNum(AFormat, ref i, Args, ref argIndex) ?? -1);
                int prec = -1;
                if (i < AFormat.Length && AFormat[i] == '.') { i++; prec = ReadNum(AFormat, ref i, Args, ref argIndex) ?? 0; }
                if (i >= AFormat.Length) throw FormatError(AFormat);
                char t = char.ToLowerInvariant(AFormat[i]); i++;
                if (argIndex >= Args.Length) throw FormatError(AFormat);
                object a = Args[argIndex++];
                string s;
                switch (t)
                {
                    case 'd':
                        {
                            long v = ToInt64(a, AFormat);
                            s = global::System.Math.Abs(v).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                            if (prec > s.Length) s = s.PadLeft(prec, '0');
                            if (v < 0) s = "-" + s;
                            break;
                        }
                    case 'u':
                        {
                            long v = ToInt64(a, AFormat);
                            s = (a is int || a is short || a is sbyte ? (ulong)(uint)v : (ulong)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                            if (prec > s.Length) s = s.PadLeft(prec, '0');
                            break;
                        }
                    case 'x':
                        {
                            long v = ToInt64(a, AFormat);
                            s = (a is long || a is ulong ? v.ToString("X") : ((uint)v).ToString("X"));
                            if (prec > s.Length) s = s.PadLeft(prec, '0');
                            break;
                        }
                    case 'e': s = FloatToStrF(ToDouble(a, AFormat), TFloatFormat.ffExponent, prec < 0 ? 15 : prec, 3); break;
                    case 'f': s = FloatToStrF(ToDouble(a, AFormat), TFloatFormat.ffFixed, 18, prec < 0 ? 2 : prec); break;
                    case 'g': s = FloatToStrF(ToDouble(a, AFormat), TFloatFormat.ffGeneral, prec < 0 ? 15 : prec, 0); break;
                    case 'n': s = FloatToStrF(ToDouble(a, AFormat), TFloatFormat.ffNumber, 18, prec < 0 ? 2 : prec); break;
                    case 'm': s = FloatToStrF(ToDouble(a, AFormat), TFloatFormat.ffCurrency, 18, prec < 0 ? CurrencyDecimals : prec); break;
                    case 'p': s = ToInt64(a, AFormat).ToString("X8"); break;
                    case 's':
                        s = a == null ? "" : a is char ? a.ToString() : a as string ?? a.ToString();
                        if (prec >= 0 && prec < s.Length) s = s.Substring(0, prec);
                        break;
                    default: throw FormatError(AFormat);
                }
                if (width > s.Length) s = left ? s.PadRight(width) : s.PadLeft(width);
                b.Append(s);
            }
            return b.ToString();
        }
        private static int? ReadNum(string f, ref int i, object[] Args, ref int argIndex)
        {
            if (i < f.Length && f[i] == '*') { i++; if (argIndex >= Args.Length) throw FormatError(f); return (int)ToInt64(Args[argIndex++], f); }
            int st = i;
            while (i < f.Length && char.IsDigit(f[i])) i++;
            return i > st ? int.Parse(f.Substring(st, i - st), global::System.Globalization.CultureInfo.InvariantCulture) : (int?)null;
        }
        private static global::System.Exception FormatError(string f) { return new global::Borland.Delphi.System.EConvertError(string.Format("Format '{0}' invalid or incompatible with argument", f)); }
        private static long ToInt64(object a, string f)
        {
            if (a is int || a is long || a is short || a is sbyte || a is byte || a is ushort || a is uint) return global::System.Convert.ToInt64(a);
            if (a is ulong) return unchecked((long)(ulong)a);
            if (a is global::System.IntPtr) return ((global::System.IntPtr)a).ToInt64();
            if (a != null && a.GetType().IsEnum) return global::System.Convert.ToInt64(a);
            throw FormatError(f);
        }
        private static double ToDouble(object a, string f)
        {
            if (a is double || a is float || a is decimal) return global::System.Convert.ToDouble(a);
            if (a is global::Borland.Delphi.System.Currency) return (double)(global::Borland.Delphi.System.Currency)a;
            if (a is global::Borland.Delphi.System.TDateTime) return ((global::Borland.Delphi.System.TDateTime)a).Value;
            throw FormatError(f);
        }
        public static string FmtStr(string Format_, params object[] Args) { return Format(Format_, Args); }

        // --- Dates and times --------------------------------------------------------------------------------------
        public static global::Borland.Delphi.System.TDateTime Now() { return global::System.DateTime.Now.ToOADate(); }
        public static global::Borland.Delphi.System.TDateTime Date() { return global::System.DateTime.Today.ToOADate(); }
        public static global::Borland.Delphi.System.TDateTime Time() { return global::System.DateTime.Now.TimeOfDay.TotalDays; }
        public static bool IsLeapYear(ushort Year) { return Year % 4 == 0 && (Year % 100 != 0 || Year % 400 == 0); }
        public static bool IsLeapYear(int Year) { return IsLeapYear((ushort)Year); }
        /// <summary>The date; EConvertError where it is not a valid one.</summary>
        public static global::Borland.Delphi.System.TDateTime EncodeDate(ushort Year, ushort Month, ushort Day)
        {
            if (Year < 1 || Year > 9999 || Month < 1 || Month > 12 || Day < 1 || Day > global::System.DateTime.DaysInMonth(Year, Month))
                throw new global::Borland.Delphi.System.EConvertError("Invalid argument to date encode");
            return new global::System.DateTime(Year, Month, Day).ToOADate();
        }
        public static global::Borland.Delphi.System.TDateTime EncodeDate(int Year, int Month, int Day) { return EncodeDate((ushort)Year, (ushort)Month, (ushort)Day); }
        /// <summary>The time of day as a fraction; EConvertError where it is not a valid one.</summary>
        public static global::Borland.Delphi.System.TDateTime EncodeTime(ushort Hour, ushort Min, ushort Sec, ushort MSec)
        {
            if (Hour > 23 || Min > 59 || Sec > 59 || MSec > 999) throw new global::Borland.Delphi.System.EConvertError("Invalid argument to time encode");
            return (Hour * 3600000.0 + Min * 60000.0 + Sec * 1000.0 + MSec) / 86400000.0;
        }
        public static global::Borland.Delphi.System.TDateTime EncodeTime(int Hour, int Min, int Sec, int MSec) { return EncodeTime((ushort)Hour, (ushort)Min, (ushort)Sec, (ushort)MSec); }
        public static void DecodeDate(global::Borland.Delphi.System.TDateTime DateTime, ref ushort Year, ref ushort Month, ref ushort Day)
        {
            global::System.DateTime d = global::System.DateTime.FromOADate(global::System.Math.Floor(DateTime.Value) + (DateTime.Value < 0 && DateTime.Value != global::System.Math.Floor(DateTime.Value) ? 1 : 0));
            Year = (ushort)d.Year; Month = (ushort)d.Month; Day = (ushort)d.Day;
        }
        public static void DecodeTime(global::Borland.Delphi.System.TDateTime DateTime, ref ushort Hour, ref ushort Min, ref ushort Sec, ref ushort MSec)
        {
            long ms = (long)global::System.Math.Round(global::System.Math.Abs(DateTime.Value - global::System.Math.Truncate(DateTime.Value)) * 86400000.0);
            if (ms >= 86400000) ms = 86399999;
            Hour = (ushort)(ms / 3600000); Min = (ushort)(ms / 60000 % 60); Sec = (ushort)(ms / 1000 % 60); MSec = (ushort)(ms % 1000);
        }
        /// <summary>1 = Sunday .. 7 = Saturday.</summary>
        public static ushort DayOfWeek(global::Borland.Delphi.System.TDateTime DateTime) { return (ushort)((int)global::System.DateTime.FromOADate(DateTime.Value).DayOfWeek + 1); }
        public static void DateTimeToSystemTime(global::Borland.Delphi.System.TDateTime DateTime, ref global::Borland.Vcl.Windows._SYSTEMTIME SystemTime)
        {
            ushort y = 0, m = 0, d = 0, h = 0, n = 0, s = 0, z = 0;
            DecodeDate(DateTime, ref y, ref m, ref d); DecodeTime(DateTime, ref h, ref n, ref s, ref z);
            SystemTime.wYear = y; SystemTime.wMonth = m; SystemTime.wDay = d; SystemTime.wDayOfWeek = (ushort)(DayOfWeek(DateTime) - 1);
            SystemTime.wHour = h; SystemTime.wMinute = n; SystemTime.wSecond = s; SystemTime.wMilliseconds = z;
        }
        public static global::Borland.Delphi.System.TDateTime SystemTimeToDateTime(global::Borland.Vcl.Windows._SYSTEMTIME SystemTime)
        {
            return EncodeDate(SystemTime.wYear, SystemTime.wMonth, SystemTime.wDay).Value + EncodeTime(SystemTime.wHour, SystemTime.wMinute, SystemTime.wSecond, SystemTime.wMilliseconds).Value;
        }
        public static string DateToStr(global::Borland.Delphi.System.TDateTime DateTime) { return FormatDateTime(ShortDateFormat, DateTime); }
        public static string TimeToStr(global::Borland.Delphi.System.TDateTime DateTime) { return FormatDateTime(LongTimeFormat, DateTime); }
        /// <summary>
        /// Delphi's date/time format: c, d/dd/ddd/dddd/ddddd/dddddd, e, m/mm/mmm/mmmm, yy/yyyy, h/hh, n/nn, s/ss,
        /// z/zzz, t/tt, am/pm, a/p, ampm, / and : (the current separators), "..." and '...' literal.
        /// </summary>
        public static string FormatDateTime(string Format, global::Borland.Delphi.System.TDateTime DateTime)
        {
            global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
            AppendDateTime(b, string.IsNullOrEmpty(Format) ? "c" : Format, DateTime, 0);
            return b.ToString();
        }
        private static void AppendDateTime(global::System.Text.StringBuilder b, string f, global::Borland.Delphi.System.TDateTime dt, int nesting)
        {
            ushort Y = 0, M = 0, D = 0, H = 0, N = 0, S = 0, Z = 0;
            DecodeDate(dt, ref Y, ref M, ref D); DecodeTime(dt, ref H, ref N, ref S, ref Z);
            bool ampm = f.IndexOf("am/pm", global::System.StringComparison.OrdinalIgnoreCase) >= 0 || f.IndexOf("a/p", global::System.StringComparison.OrdinalIgnoreCase) >= 0 || f.IndexOf("ampm", global::System.StringComparison.OrdinalIgnoreCase) >= 0;
            bool lastHour = false;
            int i = 0;
            while (i < f.Length)
            {
                char c = f[i]; char u = char.ToUpperInvariant(c);
                int run = 1; while (i + run < f.Length && char.ToUpperInvariant(f[i + run]) == u) run++;
                switch (u)
                {
                    case '"': case '\'': { int j = f.IndexOf(c, i + 1); if (j < 0) j = f.Length; b.Append(f, i + 1, j - i - 1); i = j + 1; continue; }
                    case 'C':
                        if (nesting < 2) { AppendDateTime(b, ShortDateFormat, dt, nesting + 1); if (dt.Value - global::System.Math.Truncate(dt.Value) != 0) { b.Append(' '); AppendDateTime(b, LongTimeFormat, dt, nesting + 1); } }
                        i++; continue;
                    case 'Y': b.Append(run <= 2 ? (Y % 100).ToString("00") : Y.ToString("0000")); i += run; continue;
                    case 'M':
                        if (lastHour && run <= 2) b.Append(run == 1 ? N.ToString() : N.ToString("00"));
                        else b.Append(run == 1 ? M.ToString() : run == 2 ? M.ToString("00") : run == 3 ? ShortMonthNames[M - 1] : LongMonthNames[M - 1]);
                        lastHour = false; i += run; continue;
                    case 'D':
                        {
                            int dow = DayOfWeek(dt) - 1;
                            if (run == 1) b.Append(D); else if (run == 2) b.Append(D.ToString("00")); else if (run == 3) b.Append(ShortDayNames[dow]);
                            else if (run == 4) b.Append(LongDayNames[dow]); else if (run == 5 && nesting < 2) AppendDateTime(b, ShortDateFormat, dt, nesting + 1);
                            else if (nesting < 2) AppendDateTime(b, LongDateFormat, dt, nesting + 1);
                            i += run; continue;
                        }
                    case 'E': b.Append(run <= 2 ? (Y % 100).ToString() : Y.ToString()); i += run; continue;
                    case 'H': { int h = H; if (ampm) { h %= 12; if (h == 0) h = 12; } b.Append(run == 1 ? h.ToString() : h.ToString("00")); lastHour = true; i += global::System.Math.Min(run, 2); continue; }
                    case 'N': b.Append(run == 1 ? N.ToString() : N.ToString("00")); lastHour = false; i += global::System.Math.Min(run, 2); continue;
                    case 'S': b.Append(run == 1 ? S.ToString() : S.ToString("00")); i += global::System.Math.Min(run, 2); continue;
                    case 'Z': b.Append(run >= 3 ? Z.ToString("000") : Z.ToString()); i += run >= 3 ? 3 : 1; continue;
                    case 'T': if (nesting < 2) AppendDateTime(b, run == 1 ? ShortTimeFormat : LongTimeFormat, dt, nesting + 1); i += global::System.Math.Min(run, 2); continue;
                    case 'A':
                        if (string.Compare(f, i, "AMPM", 0, 4, global::System.StringComparison.OrdinalIgnoreCase) == 0) { b.Append(H < 12 ? TimeAMString : TimePMString); i += 4; continue; }
                        if (string.Compare(f, i, "AM/PM", 0, 5, global::System.StringComparison.OrdinalIgnoreCase) == 0) { string s = H < 12 ? f.Substring(i, 2) : f.Substring(i + 3, 2); b.Append(s); i += 5; continue; }
                        if (string.Compare(f, i, "A/P", 0, 3, global::System.StringComparison.OrdinalIgnoreCase) == 0) { b.Append(H < 12 ? f[i] : f[i + 2]); i += 3; continue; }
                        b.Append(c); i++; continue;
                    case '/': b.Append(DateSeparator); i++; continue;
                    case ':': b.Append(TimeSeparator); i++; continue;
                    default: b.Append(c); i++; continue;
                }
            }
        }
        /// <summary>Date text in ShortDateFormat's order; EConvertError if it is not a date.</summary>
        public static global::Borland.Delphi.System.TDateTime StrToDate(string S)
        {
            global::Borland.Delphi.System.TDateTime r;
            if (!TryStrToDate(S, out r)) throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid date", S));
            return r;
        }
        public static bool TryStrToDate(string S, out global::Borland.Delphi.System.TDateTime Value)
        {
            Value = 0;
            string[] p = (S ?? "").Trim().Split(DateSeparator);
            if (p.Length < 2 || p.Length > 3) return false;
            string order = "";
            foreach (char c in ShortDateFormat.ToUpperInvariant()) if ((c == 'D' || c == 'M' || c == 'Y') && order.IndexOf(c) < 0) order += c;
            if (order.Length != 3) order = "MDY";
            int d = 0, m = 0, y = global::System.DateTime.Today.Year;
            int[] v = new int[p.Length];
            for (int k = 0; k < p.Length; k++) if (!int.TryParse(p[k], out v[k])) return false;
            if (p.Length == 2) order = order.Replace("Y", "");
            for (int k = 0; k < p.Length; k++) { if (order[k] == 'D') d = v[k]; else if (order[k] == 'M') m = v[k]; else { y = v[k]; if (p[k].Length <= 2) y = ExpandYear(y); } }
            try { Value = EncodeDate(y, m, d); return true; } catch (global::Borland.Delphi.System.EConvertError) { return false; }
        }
        private static int ExpandYear(int y)
        {
            int cur = global::System.DateTime.Today.Year;
            int century = cur - cur % 100;
            if (TwoDigitYearCenturyWindow > 0) { int threshold = cur - TwoDigitYearCenturyWindow; y += century; if (y < threshold) y += 100; return y; }
            return century + y;
        }
        /// <summary>Time text h[:n[:s[.z]]] with an optional am/pm; EConvertError if it is not a time.</summary>
        public static global::Borland.Delphi.System.TDateTime StrToTime(string S)
        {
            global::Borland.Delphi.System.TDateTime r;
            if (!TryStrToTime(S, out r)) throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid time", S));
            return r;
        }
        public static bool TryStrToTime(string S, out global::Borland.Delphi.System.TDateTime Value)
        {
            Value = 0;
            string t = (S ?? "").Trim();
            int add = 0;
            foreach (string am in new string[] { TimeAMString, "AM" }) if (am.Length > 0 && t.EndsWith(am, global::System.StringComparison.OrdinalIgnoreCase)) { t = t.Substring(0, t.Length - am.Length).Trim(); add = -1; break; }
            if (add == 0) foreach (string pm in new string[] { TimePMString, "PM" }) if (pm.Length > 0 && t.EndsWith(pm, global::System.StringComparison.OrdinalIgnoreCase)) { t = t.Substring(0, t.Length - pm.Length).Trim(); add = 12; break; }
            string[] p = t.Split(TimeSeparator);
            if (p.Length < 1 || p.Length > 3) return false;
            int h, n = 0, s = 0, z = 0;
            if (!int.TryParse(p[0], out h)) return false;
            if (p.Length > 1 && !int.TryParse(p[1], out n)) return false;
            if (p.Length > 2) { string[] q = p[2].Split(DecimalSeparator, '.'); if (!int.TryParse(q[0], out s)) return false; if (q.Length > 1 && !int.TryParse(q[1], out z)) return false; }
            if (add != 0) { if (h > 12) return false; if (h == 12) h = 0; if (add == 12) h += 12; }
            try { Value = EncodeTime(h, n, s, z); return true; } catch (global::Borland.Delphi.System.EConvertError) { return false; }
        }
        public static global::Borland.Delphi.System.TDateTime StrToDateTime(string S)
        {
            string t = (S ?? "").Trim();
            int sp = t.IndexOf(' ');
            global::Borland.Delphi.System.TDateTime d, tm;
            if (sp < 0) { if (TryStrToDate(t, out d)) return d; return StrToTime(t); }
            if (!TryStrToDate(t.Substring(0, sp), out d)) throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid date and time", S));
            if (!TryStrToTime(t.Substring(sp + 1), out tm)) throw new global::Borland.Delphi.System.EConvertError(string.Format("'{0}' is not a valid date and time", S));
            return d.Value + (d.Value < 0 ? -tm.Value : tm.Value);
        }

        // --- Files --------------------------------------------------------------------------------------------------
        private static readonly char[] PathDelims = { '\\', '/', ':' };
        /// <summary>
        /// '/' counts as a delimiter here, along with '\' and ':'. Delphi's path functions split
        /// only at '\' and ':'. The same holds for ExtractFileDir, ExtractFileName, ExtractFileExt
        /// and ChangeFileExt.
        /// </summary>
        public static string ExtractFilePath(string FileName) { int i = LastDelimiter("\\/:", FileName); return (FileName ?? "").Substring(0, i); }
        public static string ExtractFileDir(string FileName)
        {
            string s = FileName ?? "";
            int i = LastDelimiter("\\/:", s);
            if (i > 1 && (s[i - 1] == '\\' || s[i - 1] == '/') && LastDelimiter("\\/:", s.Substring(0, i - 1)) != i - 1 && s[i - 2] != ':') i--;
            return s.Substring(0, i);
        }
        public static string ExtractFileName(string FileName) { int i = LastDelimiter("\\/:", FileName); return (FileName ?? "").Substring(i); }
        /// <summary>The extension with its dot ("" where there is none).</summary>
        public static string ExtractFileExt(string FileName) { int i = LastDelimiter(".\\/:", FileName); return i > 0 && FileName[i - 1] == '.' ? FileName.Substring(i - 1) : ""; }
        public static string ExtractFileDrive(string FileName)
        {
            string s = FileName ?? "";
            if (s.Length >= 2 && s[1] == ':') return s.Substring(0, 2);
            if (s.StartsWith("\\\\") || s.StartsWith("//")) { int n = 0, i = 2; while (i < s.Length && n < 2) { if (s[i] == '\\' || s[i] == '/') n++; if (n < 2) i++; } return s.Substring(0, i); }
            return "";
        }
        public static string ChangeFileExt(string FileName, string Extension)
        {
            string s = FileName ?? "";
            int i = LastDelimiter(".\\/:", s);
            if (i == 0 || s[i - 1] != '.') i = s.Length + 1;
            return s.Substring(0, i - 1) + Extension;
        }
        /// <summary>
        /// A path that already ends in '/' is kept as it is. Where the system's separator is '/',
        /// that is the character added. Delphi's adds a backslash unless the path ends in one.
        /// ExcludeTrailingPathDelimiter likewise also strips '/'.
        /// </summary>
        public static string IncludeTrailingPathDelimiter(string S) { S = S ?? ""; return S.EndsWith("\\") || S.EndsWith("/") ? S : S + global::System.IO.Path.DirectorySeparatorChar; }
        public static string IncludeTrailingBackslash(string S) { return IncludeTrailingPathDelimiter(S); }
        public static string ExcludeTrailingPathDelimiter(string S) { S = S ?? ""; return S.Length > 0 && (S.EndsWith("\\") || S.EndsWith("/")) ? S.Substring(0, S.Length - 1) : S; }
        public static string ExcludeTrailingBackslash(string S) { return ExcludeTrailingPathDelimiter(S); }
        public static string ExpandFileName(string FileName) { return global::System.IO.Path.GetFullPath(FileName); }
        public static bool FileExists(string FileName) { return global::System.IO.File.Exists(FileName); }
        public static bool DirectoryExists(string Directory) { return global::System.IO.Directory.Exists(Directory); }
        /// <summary>
        /// This always returns true, and a failure throws from Directory.CreateDirectory. Delphi's
        /// ForceDirectories returns false when it cannot create the path.
        /// </summary>
        public static bool ForceDirectories(string Dir) { global::System.IO.Directory.CreateDirectory(Dir); return true; }
        /// <summary>
        /// A directory that already exists gives true here, because Directory.CreateDirectory
        /// succeeds on it. Delphi's CreateDir returns false then, as Win32 CreateDirectory fails.
        /// </summary>
        public static bool CreateDir(string Dir) { try { global::System.IO.Directory.CreateDirectory(Dir); return true; } catch (global::System.Exception) { return false; } }
        public static bool DeleteFile(string FileName) { try { if (!global::System.IO.File.Exists(FileName)) return false; global::System.IO.File.Delete(FileName); return true; } catch (global::System.Exception) { return false; } }
        public static bool RenameFile(string OldName, string NewName) { try { global::System.IO.File.Move(OldName, NewName); return true; } catch (global::System.Exception) { return false; } }
        public static string GetCurrentDir() { return global::System.IO.Directory.GetCurrentDirectory(); }
        public static bool SetCurrentDir(string Dir) { try { global::System.IO.Directory.SetCurrentDirectory(Dir); return true; } catch (global::System.Exception) { return false; } }
        /// <summary>The file's attributes as faXxx flags, -1 where it does not exist.</summary>
        public static int FileGetAttr(string FileName)
        {
            if (!global::System.IO.File.Exists(FileName) && !global::System.IO.Directory.Exists(FileName)) return -1;
            // Only the low six bits are kept, so faSymLink (0x40) and higher Win32 attribute flags
            // never appear. Delphi's FileGetAttr returns GetFileAttributes' value whole.
            return (int)global::System.IO.File.GetAttributes(FileName) & 0x3F;
        }
        /// <summary>The file's date and time as a Delphi file date (DOS format), -1 where it does not exist.</summary>
        public static int FileAge(string FileName) { if (!global::System.IO.File.Exists(FileName)) return -1; return DateTimeToFileDate(global::System.IO.File.GetLastWriteTime(FileName).ToOADate()); }
        public static int DateTimeToFileDate(global::Borland.Delphi.System.TDateTime DateTime)
        {
            global::System.DateTime d = global::System.DateTime.FromOADate(DateTime.Value);
            if (d.Year < 1980 || d.Year > 2107) return 0;
            return ((d.Year - 1980) << 25) | (d.Month << 21) | (d.Day << 16) | (d.Hour << 11) | (d.Minute << 5) | (d.Second >> 1);
        }
        public static global::Borland.Delphi.System.TDateTime FileDateToDateTime(int FileDate)
        {
            int date = (FileDate >> 16) & 0xFFFF, time = FileDate & 0xFFFF;
            return EncodeDate((date >> 9) + 1980, (date >> 5) & 15, date & 31).Value + EncodeTime(time >> 11, (time >> 5) & 63, (time & 31) << 1, 0).Value;
        }
        public static long DiskFree(byte Drive) { try { return new global::System.IO.DriveInfo(DriveRoot(Drive)).AvailableFreeSpace; } catch (global::System.Exception) { return -1; } }
        public static long DiskSize(byte Drive) { try { return new global::System.IO.DriveInfo(DriveRoot(Drive)).TotalSize; } catch (global::System.Exception) { return -1; } }
        private static string DriveRoot(byte Drive) { return Drive == 0 ? global::System.IO.Path.GetPathRoot(global::System.IO.Directory.GetCurrentDirectory()) : ((char)('A' + Drive - 1)) + ":\\"; }
        /// <summary>Starts a directory search: 0 and the first match in F, or an error code (2, no file).</summary>
        public static int FindFirst(string Path, int Attr, ref TSearchRec F)
        {
            string dir = ExtractFilePath(Path); if (dir.Length == 0) dir = ".";
            string mask = ExtractFileName(Path); if (mask.Length == 0) return 2; // a path ending in a delimiter names no entry, as FindFirstFile has it
            global::System.Collections.Generic.List<string> found = new global::System.Collections.Generic.List<string>();
            try
            {
                if ((Attr & faDirectory) != 0) found.AddRange(global::System.IO.Directory.GetDirectories(dir, mask));
                found.AddRange(global::System.IO.Directory.GetFiles(dir, mask));
            }
            catch (global::System.Exception) { return 3; }
            F.FFound = found.ToArray(); F.FIndex = -1; F.ExcludeAttr = ~Attr & (faHidden | faSysFile | faDirectory);
            // If nothing matches, this gives FindNext's 18 (no more files). Delphi's FindFirst
            // returns FindFirstFile's error, which is 2 (file not found) for a missing file.
            return FindNext(ref F);
        }
        public static int FindNext(ref TSearchRec F)
        {
            while (F.FFound != null && ++F.FIndex < F.FFound.Length)
            {
                string p = F.FFound[F.FIndex];
                int a = (int)global::System.IO.File.GetAttributes(p) & 0x3F;
                if ((a & F.ExcludeAttr) != 0) continue;
                F.Name = global::System.IO.Path.GetFileName(p); F.FindData.cFileName = F.Name; F.Attr = a;
                long ft = global::System.IO.File.GetLastWriteTimeUtc(p).ToFileTimeUtc();
                F.FindData.ftLastWriteTime.dwLowDateTime = (uint)ft; F.FindData.ftLastWriteTime.dwHighDateTime = (uint)(ft >> 32);
                F.Size = (a & faDirectory) != 0 ? 0 : new global::System.IO.FileInfo(p).Length;
                F.Time = DateTimeToFileDate(global::System.IO.File.GetLastWriteTime(p).ToOADate());
                return 0;
            }
            return 18;
        }
        public static void FindClose(ref TSearchRec F) { F.FFound = null; }
        // File handles of VCL for .NET: the FileStream itself. Mode: access in the low bits (0 read, 1 write, 2 read/write),
        // sharing in bits 4-6 (0x10 exclusive, 0x20 deny write, 0x30 deny read, 0x40 deny none; 0 as exclusive).
        public static global::System.IO.FileStream FileOpen(string FileName, uint Mode)
        {
            global::System.IO.FileAccess a = (Mode & 3) == 2 ? global::System.IO.FileAccess.ReadWrite : (Mode & 3) == 1 ? global::System.IO.FileAccess.Write : global::System.IO.FileAccess.Read;
            uint share = Mode & 0x70;
            global::System.IO.FileShare sh = share == 0x20 ? global::System.IO.FileShare.Read : share == 0x30 ? global::System.IO.FileShare.Write : share == 0x40 ? global::System.IO.FileShare.ReadWrite : global::System.IO.FileShare.None;
            return new global::System.IO.FileStream(FileName, global::System.IO.FileMode.Open, a, sh);
        }
        /// <summary>Reads up to Count bytes into Buffer (from its start); the number read.</summary>
        public static int FileRead(global::System.IO.FileStream Handle, ref byte[] Buffer, uint Count) { return Handle.Read(Buffer, 0, (int)Count); }
        public static int FileWrite(global::System.IO.FileStream Handle, byte[] Buffer, uint Count) { Handle.Write(Buffer, 0, (int)Count); return (int)Count; }
        /// <summary>Moves the file position (Origin 0 start, 1 current, 2 end); the new position.</summary>
        public static int FileSeek(global::System.IO.FileStream Handle, int Offset, int Origin) { return (int)Handle.Seek(Offset, (global::System.IO.SeekOrigin)Origin); }
        public static void FileClose(global::System.IO.FileStream Handle) { Handle.Close(); }
        public static string SysErrorMessage(int ErrorCode) { return new global::System.ComponentModel.Win32Exception(ErrorCode).Message; }
        /// <summary>
        /// new Guid accepts several layouts, with or without braces, and throws FormatException on
        /// bad text. Delphi's StringToGUID takes only the braced form and raises EConvertError.
        /// </summary>
        public static global::System.Guid StringToGUID(string S) { return new global::System.Guid(S); }
        public static string GUIDToString(global::System.Guid GUID) { return GUID.ToString("B").ToUpperInvariant(); }
        public static bool IsEqualGUID(global::System.Guid guid1, global::System.Guid guid2) { return guid1 == guid2; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Date and time as text in the current short date and long time formats.</summary>
        public static string DateTimeToStr(global::Borland.Delphi.System.TDateTime DateTime)
        {
            global::System.DateTime d = global::System.DateTime.FromOADate(DateTime.Value);
            // This uses the culture's own "d" and "G" patterns. Changes to ShortDateFormat or
            // LongTimeFormat therefore have no effect here. Delphi's DateTimeToStr formats with
            // those variables, as FormatDateTime("c") does.
            return d.TimeOfDay == global::System.TimeSpan.Zero ? d.ToString("d") : d.ToString("G");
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
