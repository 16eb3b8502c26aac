// Stand-in for Borland's unit Borland.Vcl.SysUtils (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.SysUtils
{
    public partial class EAssertionFailed : global::System.Exception { public EAssertionFailed() { } public EAssertionFailed(string Msg) : base(Msg) { } }
    /// <summary>Exception's class methods: build the exception of the class Self names.</summary>
    public static partial class ExceptionHelper
    {
        private static global::System.Exception Make(global::Borland.Delphi.System.TClass Self, string Msg)
        {
            global::System.Type t = Self == null ? typeof(global::System.Exception) : Self.InstanceType;
            return (global::System.Exception)global::System.Activator.CreateInstance(t, new object[] { Msg });
        }
        public static global::System.Exception CreateFmt(global::Borland.Delphi.System.TClass Self, string Msg, params object[] Args) { return Make(Self, Unit.Format(Msg, Args)); }
        public static global::System.Exception CreateHelp(global::Borland.Delphi.System.TClass Self, string Msg, int AHelpContext) { return Make(Self, Msg); }
        public static global::System.Exception CreateFmtHelp(global::Borland.Delphi.System.TClass Self, string Msg, object[] Args, int AHelpContext) { return Make(Self, Unit.Format(Msg, Args)); }
        public static int HResult(global::System.Exception Self) { return global::System.Runtime.InteropServices.Marshal.GetHRForException(Self); }
    }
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
        /// <summary>Frees the object (disposes it) and clears the reference.</summary>
        public static void FreeAndNil(ref object Obj)
        {
            object o = Obj;
            Obj = null;
            global::Borland.Delphi.System.TObjectHelper.Free(o);
        }

        public static global::Borland.Delphi.System.TDateTime Now() { return global::Borland.Delphi.System.TDateTime.FromDateTime(global::System.DateTime.Now); }
        public static global::Borland.Delphi.System.TDateTime Date() { return global::Borland.Delphi.System.TDateTime.FromDateTime(global::System.DateTime.Today); }
        public static string DateToStr(global::Borland.Delphi.System.TDateTime ADate) { return global::System.DateTime.FromOADate(ADate.Value).ToString("d"); }
        public static string TimeToStr(global::Borland.Delphi.System.TDateTime ATime) { return global::System.DateTime.FromOADate(ATime.Value).ToString("T"); }

        public static string IntToStr(int Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string IntToStr(long Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string FloatToStr(double Value) { return Value.ToString("R", global::System.Globalization.CultureInfo.CurrentCulture); }
        public static string BoolToStr(bool B, bool UseBoolStrs = false) { return UseBoolStrs ? (B ? "True" : "False") : (B ? "-1" : "0"); }
        public static string Trim(string S) { return S == null ? "" : S.Trim(' ', '\t', '\r', '\n', '\0'); }
        public static string ExtractFileName(string FileName)
        {
            if (FileName == null) return "";
            int i = FileName.LastIndexOfAny(new[] { '\\', '/', ':' });
            return FileName.Substring(i + 1);
        }
        public static string SysErrorMessage(int ErrorCode) { return new global::System.ComponentModel.Win32Exception(ErrorCode).Message; }
        public static bool IsEqualGUID(global::System.Guid guid1, global::System.Guid guid2) { return guid1 == guid2; }

        /// <summary>
        /// Delphi's Format: %[index:][-][width][.precision]type with d, u, x, e, f, g, n, m, p, s; "%%" is a percent sign.
        /// A '*' width or precision takes the next argument.
        /// </summary>
        public static string Format(string Fmt, params object[] Args)
        {
            if (Fmt == null) return "";
            if (Args == null) Args = new object[0];
            global::System.Globalization.CultureInfo ci = global::System.Globalization.CultureInfo.CurrentCulture;
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            int argIndex = 0, i = 0;
            while (i < Fmt.Length)
            {
                char c = Fmt[i++];
                if (c != '%') { sb.Append(c); continue; }
                if (i < Fmt.Length && Fmt[i] == '%') { sb.Append('%'); i++; continue; }
                bool left = false; int width = -1, prec = -1;
                int n = ReadNumber(Fmt, ref i, Args, ref argIndex);
                if (i < Fmt.Length && Fmt[i] == ':') { argIndex = n; i++; n = -1; }
                if (i < Fmt.Length && Fmt[i] == '-') { left = true; i++; }
                if (n < 0) n = ReadNumber(Fmt, ref i, Args, ref argIndex);
                width = n;
                if (i < Fmt.Length && Fmt[i] == '.') { i++; prec = ReadNumber(Fmt, ref i, Args, ref argIndex); if (prec < 0) prec = 0; }
                if (i >= Fmt.Length) throw new global::System.FormatException("Format '" + Fmt + "' invalid or incompatible with argument");
                char t = char.ToLowerInvariant(Fmt[i++]);
                if (argIndex >= Args.Length) throw new global::System.FormatException("Format '" + Fmt + "' invalid or incompatible with argument");
                object a = Args[argIndex++];
                string text;
                switch (t)
                {
                    case 'd':
                        text = global::System.Convert.ToInt64(a, ci).ToString(ci);
                        if (prec > 0) { bool neg = text.StartsWith("-"); string digits = neg ? text.Substring(1) : text; text = (neg ? "-" : "") + digits.PadLeft(prec, '0'); }
                        break;
                    case 'u': text = unchecked((ulong)global::System.Convert.ToInt64(a, ci)).ToString(ci); break;
                    case 'x': text = global::System.Convert.ToInt64(a, ci).ToString("X", ci); if (prec > 0) text = text.PadLeft(prec, '0'); break;
                    case 'e': text = ToDouble(a).ToString("E" + (prec < 0 ? 15 : prec).ToString(), ci); break;
                    case 'f': text = ToDouble(a).ToString("F" + (prec < 0 ? 2 : prec).ToString(), ci); break;
                    case 'g': text = ToDouble(a).ToString(prec < 0 ? "G15" : "G" + prec, ci); break;
                    case 'n': text = ToDouble(a).ToString("N" + (prec < 0 ? 2 : prec).ToString(), ci); break;
                    case 'm': text = ToDecimal(a).ToString("C" + (prec < 0 ? ci.NumberFormat.CurrencyDecimalDigits : prec).ToString(), ci); break;
                    case 'p': text = global::System.Convert.ToInt64(a is global::System.IntPtr ? (object)((global::System.IntPtr)a).ToInt64() : a, ci).ToString("X8", ci); break;
                    case 's':
                        text = a == null ? "" : a.ToString();
                        if (prec >= 0 && text.Length > prec) text = text.Substring(0, prec);
                        break;
                    default: throw new global::System.FormatException("Format '" + Fmt + "' invalid or incompatible with argument");
                }
                if (width > text.Length) text = left ? text.PadRight(width) : text.PadLeft(width);
                sb.Append(text);
            }
            return sb.ToString();
        }

        private static int ReadNumber(string Fmt, ref int i, object[] Args, ref int argIndex)
        {
            if (i < Fmt.Length && Fmt[i] == '*') { i++; return global::System.Convert.ToInt32(Args[argIndex++]); }
            int start = i;
            while (i < Fmt.Length && char.IsDigit(Fmt[i])) i++;
            return i > start ? int.Parse(Fmt.Substring(start, i - start), global::System.Globalization.CultureInfo.InvariantCulture) : -1;
        }

        private static double ToDouble(object a)
        {
            if (a is global::Borland.Delphi.System.Currency) return (double)(global::Borland.Delphi.System.Currency)a;
            if (a is global::Borland.Delphi.System.TDateTime) return ((global::Borland.Delphi.System.TDateTime)a).Value;
            return global::System.Convert.ToDouble(a, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        private static decimal ToDecimal(object a)
        {
            if (a is global::Borland.Delphi.System.Currency) return ((global::Borland.Delphi.System.Currency)a).Value;
            return global::System.Convert.ToDecimal(a, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Date and time as text in the current short date and long time formats.</summary>
        public static string DateTimeToStr(global::Borland.Delphi.System.TDateTime DateTime)
        {
            global::System.DateTime d = global::System.DateTime.FromOADate(DateTime.Value);
            return d.TimeOfDay == global::System.TimeSpan.Zero ? d.ToString("d") : d.ToString("G");
        }
    }
}
