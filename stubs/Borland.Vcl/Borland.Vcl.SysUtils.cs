// Stand-in for Borland's unit Borland.Vcl.SysUtils (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.SysUtils
{
    public partial class EAssertionFailed : global::System.Exception { public EAssertionFailed() { } public EAssertionFailed(string Msg) : base(Msg) { } }
    public static partial class ExceptionHelper { }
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
        public static string IntToStr(int Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string IntToStr(long Value) { return Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        /// <summary>
        /// Value as text: ffFixed/ffNumber with Digits decimals (ffNumber with thousand separators),
        /// ffExponent with Precision significant digits, ffGeneral in the shortest form of Precision digits.
        /// </summary>
        public static string FloatToStrF(double Value, TFloatFormat Format, int Precision, int Digits)
        {
            global::System.Globalization.CultureInfo c = global::System.Globalization.CultureInfo.CurrentCulture;
            switch (Format)
            {
                case TFloatFormat.ffFixed: return Value.ToString("F" + Digits, c);
                case TFloatFormat.ffNumber: return Value.ToString("N" + Digits, c);
                case TFloatFormat.ffCurrency: return Value.ToString("C" + Digits, c);
                case TFloatFormat.ffExponent: return Value.ToString((Precision > 0 ? "0." + new string('0', Precision - 1) : "0") + "E+" + new string('0', global::System.Math.Max(1, Digits)), c);
                default: return Value.ToString("G" + Precision, c);
            }
        }
        public const ushort fmOpenRead = 0x0000;
        public const ushort fmOpenWrite = 0x0001;
        public const ushort fmOpenReadWrite = 0x0002;
        public const ushort fmShareCompat = 0x0000;
        public const ushort fmShareExclusive = 0x0010;
        public const ushort fmShareDenyWrite = 0x0020;
        public const ushort fmShareDenyRead = 0x0030;
        public const ushort fmShareDenyNone = 0x0040;
        public static bool FileExists(string FileName) { return !string.IsNullOrEmpty(FileName) && global::System.IO.File.Exists(FileName); }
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
