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
