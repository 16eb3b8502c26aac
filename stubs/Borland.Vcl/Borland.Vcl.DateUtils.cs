// Stand-in for Borland's unit Borland.Vcl.DateUtils (VCL for .NET), date routines: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.DateUtils
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }

    public static partial class Unit
    {
        public static global::Borland.Delphi.System.TDateTime EncodeDateTime(ushort AYear, ushort AMonth, ushort ADay, ushort AHour, ushort AMinute, ushort ASecond, ushort AMilliSecond)
        {
            return global::Borland.Delphi.System.TDateTime.FromDateTime(new global::System.DateTime(AYear, AMonth, ADay, AHour, AMinute, ASecond, AMilliSecond));
        }
        public static void DecodeDateTime(global::Borland.Delphi.System.TDateTime AValue, ref ushort AYear, ref ushort AMonth, ref ushort ADay, ref ushort AHour, ref ushort AMinute, ref ushort ASecond, ref ushort AMilliSecond)
        {
            global::System.DateTime d = AValue.ToDateTime();
            AYear = (ushort)d.Year; AMonth = (ushort)d.Month; ADay = (ushort)d.Day;
            AHour = (ushort)d.Hour; AMinute = (ushort)d.Minute; ASecond = (ushort)d.Second; AMilliSecond = (ushort)d.Millisecond;
        }
    }
}
